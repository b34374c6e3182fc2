/*
 * Persisted denomination row with face value, coin flag, currency and an Enable flag; setters
 * notify listeners after storing.
 */
using System;
using IxvaTec.Encash.DomainModel.Entities.Core;
using IxvaTec.Shared.CustomTypes;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// A banknote (IsExchange false) or coin (IsExchange true) denomination of a currency.
    /// </summary>
    [Serializable]
    public class Nominal : ActiveEntity<Nominal>
    {
        private double _value;
        private bool _isExchange;
        private Currency _currency;
        private bool _enable;

        /// <summary>
        /// Note.Sum casts this double to decimal before multiplying by the count, so e.g. 0.1
        /// enters the sum as 0.1m.
        /// </summary>
        public virtual double Value
        {
            get { return _value; }
            set { _value = value; RaisePropertyChangedEvent(() => Value); }
        }

        public virtual bool IsExchange
        {
            get { return _isExchange; }
            set { _isExchange = value; RaisePropertyChangedEvent(() => IsExchange); }
        }

        /// <summary>
        /// Currency compares by numeric code, so separate instances with the same code count as the
        /// same currency.
        /// </summary>
        public virtual Currency Currency
        {
            get { return _currency; }
            set { _currency = value; RaisePropertyChangedEvent(() => Currency); }
        }

        public virtual bool Enable
        {
            get { return _enable; }
            set { _enable = value; RaisePropertyChangedEvent(() => Enable); }
        }
    }
}
