/*
 * Validates any object through its DataAnnotations attributes and reports the result in the
 * IDataErrorInfo form that data binding reads. Error checks the whole wrapped instance, and the
 * indexer checks one named property. Both join the messages of every failed rule, one per line,
 * and return an empty string when nothing fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text;

namespace IxvaTec.Encash.ComponentModel
{
    public sealed class DataErrorInfoSupport : IDataErrorInfo
    {
        private readonly object _instance;

        public DataErrorInfoSupport(object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }

            _instance = instance;
        }

        #region IDataErrorInfo interface

        public string Error
        {
            get { return this[string.Empty]; }
        }

        public string this[string memberName]
        {
            get
            {
                var results = new List<ValidationResult>();

                // A null or empty name means the whole object, which is how Error reaches this
                // path. Passing true makes every property be checked, not only Required ones.
                if (string.IsNullOrEmpty(memberName))
                    Validator.TryValidateObject(_instance, new ValidationContext(_instance, null, null), results, true);
                else
                {
                    PropertyDescriptor member = TypeDescriptor.GetProperties(_instance)[memberName];

                    // A name that is not a property of the instance throws instead of reporting
                    // the instance as valid.
                    if (member == null)
                        throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
                                                                  "The specified member {0} was not found on the instance {1}", memberName,
                                                                  _instance.GetType()));

                    // The property's current value is read through its descriptor and checked
                    // against that member's attributes only.
                    Validator.TryValidateProperty(member.GetValue(_instance), new ValidationContext(_instance, null, null) { MemberName = memberName }, results);
                }

                var ret = new StringBuilder();

                foreach (ValidationResult result in results)
                {
                    ret.AppendLine(result.ErrorMessage);
                }

                return ret.ToString();
            }
        }

        #endregion
    }
}
