/*
 * One counted line of a currency bag: how many pieces of a denomination it holds, and the amount
 * they come to.
 */
using System;
using IxvaTec.Encash.DomainModel.Entities.Core;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// Count (Value) of one denomination in a currency bag.
    /// </summary>
    [Serializable]
    public class Note : ActiveEntity<Note>
    {
        private int _value;
        private Nominal _nominal;
        private CurrencyBag _currencyBag;

        public virtual int Value
        {
            get { return _value; }
            set { _value = value; RaisePropertyChangedEvent(() => Value); }
        }

        public virtual Nominal Nominal
        {
            get { return _nominal; }
            set { _nominal = value; RaisePropertyChangedEvent(() => Nominal); }
        }

        public virtual CurrencyBag CurrencyBag
        {
            get { return _currencyBag; }
            set { _currencyBag = value; RaisePropertyChangedEvent(() => CurrencyBag); }
        }

        public virtual double NominalValue
            {
                // A note with no denomination counts as face value 0, so its Sum is 0 rather than
                // a failure.
                get { return Nominal != null ? Nominal.Value : 0; }
            }

            /// <summary>
            /// Denomination times count.
            /// </summary>
            public virtual decimal Sum
            {
                // Face value goes to decimal before the int multiply: e.g. face 0.5 with count 7
                // gives 3.5. CurrencyBag.Sum adds these per note.
                get { return (decimal)NominalValue * Value; }
            }
        }
}
