using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using IxvaTec.Shared.Utils;

namespace IxvaTec.Encash.ComponentModel
{
    /// <summary>
    /// The event field is NonSerialized, so subscribers are not serialized with the object and are
    /// gone after deserialization.
    /// </summary>
    [Serializable]
    public abstract class NotificationObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [field: NonSerialized]
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// While true, every PropertyChanged notification is dropped.
        /// </summary>
        public virtual bool IgnorePropertyChangeEvents { set; get; }

        /// <summary>
        /// If true, throws an exception on invalid property names passed to RaisePropertyChangedEvent.
        /// </summary>
        public virtual bool ThrowOnInvalidPropertyName { set; get; }

        /// <summary>
        /// Raise PropertyChangedEvent
        /// </summary>
        protected virtual void RaisePropertyChangedEvent<T>(Expression<Func<T>> action)
        {
            // The lambda form lets the compiler check the property name.
            RaisePropertyChangedEvent(ExpressionHelper.GetPropertyName(action));
        }

        protected virtual void RaisePropertyChangedEvent(string propertyName)
        {
            if (IgnorePropertyChangeEvents)
                return;

            // With no subscribers, the name check is skipped as well.
            if (PropertyChanged == null)
                return;

            // Calls to VerifyPropertyName exist only in DEBUG builds, because the Conditional
            // attribute removes them elsewhere.
            VerifyPropertyName(propertyName);

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Verifies the property name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        [Conditional("DEBUG"), DebuggerStepThrough]
        public virtual void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] != null) return;

            // Reached only when no public property with this name exists.
            string msg = "Invalid property name: " + propertyName;

            // Throws if requested. Otherwise a debug assertion is shown and execution continues.
            if (ThrowOnInvalidPropertyName)
                throw new Exception(msg);
            
            Debug.Fail(msg);
        }
    }
}
