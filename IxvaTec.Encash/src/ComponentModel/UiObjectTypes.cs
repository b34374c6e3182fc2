/*
 * Gives UI objects change notification from NotificationObject and attribute-based validation.
 * ValidatableUiFriendlyObject forwards both IDataErrorInfo members to a DataErrorInfoSupport that
 * wraps the object itself. IdNameObjectContainer holds an id, a name, a deleted flag and a default
 * flag, and raises PropertyChanged from every setter.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using IxvaTec.Encash.DomainModel.Entities.Core;
using IxvaTec.Shared.Utils;

namespace IxvaTec.Encash.ComponentModel
{
    public class ValidatableUiFriendlyObject : NotificationObject, IDataErrorInfo
    {
        /// <summary>
        /// Not serialized, so after deserialization this field is null until OnDeserialized
        /// rebuilds it.
        /// </summary>
        [NonSerialized]
        private DataErrorInfoSupport _dataErrorInfo;

        public ValidatableUiFriendlyObject()
        {
            _dataErrorInfo = new DataErrorInfoSupport(this);
        }

        /// <summary>
        /// Called when deserialized.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext c)
        {
            // Serializer-driven deserialization does not run the constructor, so the helper is
            // recreated here; otherwise the indexer and Error would hit a null field.
            if (_dataErrorInfo == null)
                _dataErrorInfo = new DataErrorInfoSupport(this);
        }

        #region IDataErrorInfo interface

        public string this[string columnName]
        {
           get { return _dataErrorInfo[columnName]; }
        }

        public string Error
        {
            get { return _dataErrorInfo.Error; }
        }

        #endregion
    }

    public class IdNameObjectContainer<T> : NotificationObject, IEntity<Guid>, INamedEntity where T : Entity, INamedEntity
    {
        private Guid _id;
        private bool _isDeleted;
        private string _name;
        private bool _isDefault;

        public Guid Id
        {
            get { return _id; }
            set
            {
                // Each setter stores the value and raises PropertyChanged even when the value did
                // not change. The lambda supplies the property name through ExpressionHelper.
                _id = value;
                RaisePropertyChangedEvent(() => Id);
            }
        }

        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                _isDeleted = value;
                RaisePropertyChangedEvent(() => IsDeleted);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                RaisePropertyChangedEvent(() => Name);
            }
        }

        public bool IsDefault
        {
            get { return _isDefault; }
            set
            {
                _isDefault = value;
                RaisePropertyChangedEvent(() => IsDefault);
            }
        }
    }
}
