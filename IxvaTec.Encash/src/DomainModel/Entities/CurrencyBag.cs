using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IxvaTec.Encash.DomainModel.Entities.Core;
using IxvaTec.Shared.CustomTypes;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// The part of a bag in one currency: its notes, the split into batches and, on the control
    /// step, the sum entered again (SumControl).
    /// </summary>
    [Serializable]
    public class CurrencyBag : ActiveEntity<CurrencyBag>
    {
        private double _rate;
        private IList<Batch> _batchList;
        private IList<Note> _noteList;
        private InBag _bag;
        private Account _account;
        private Sko _sko;
        private decimal _sumControl;

        public virtual double Rate
        {
            get { return _rate; }
            set { _rate = value; RaisePropertyChangedEvent(() => Rate); }
        }

        public virtual IList<Batch> BatchList
        {
            get { return _batchList; }
            set { _batchList = value; RaisePropertyChangedEvent(() => BatchList); }
        }

        public virtual IList<Note> NoteList
        {
            get { return _noteList; }
            set { _noteList = value; RaisePropertyChangedEvent(() => NoteList); }
        }

        public virtual InBag Bag
        {
            get { return _bag; }
            set { _bag = value; RaisePropertyChangedEvent(() => Bag); }
        }

        public virtual Account Account
        {
            get { return _account; }
            set { _account = value; RaisePropertyChangedEvent(() => Account); }
        }

        public virtual Sko Sko
        {
            get { return _sko; }
            set { _sko = value; RaisePropertyChangedEvent(() => Sko); }
        }

        public virtual decimal SumControl
        {
            get { return _sumControl; }
            set { _sumControl = value; RaisePropertyChangedEvent(() => SumControl); }
        }

        public CurrencyBag()
        {
            // A new bag starts at rate 1 and with empty account and SKO that get their ids when
            // chosen.
            _rate = 1;
            _batchList = new BindingList<Batch>();
            _noteList = new BindingList<Note>();
            _account = new Account();
            _sko = new Sko();
        }

        private Money _sum;

        /// <summary>
        /// Sum of the notes, in the currency of the stored sum. Without notes the stored sum stands.
        /// </summary>
        public virtual Money Sum
        {
            get
            {
                if (_sum == null || NoteList == null || NoteList.Count == 0)
                    return _sum;

                return new Money(NoteList.Sum(n => n.Sum), _sum.Currency);
            }
            set { _sum = value; RaisePropertyChangedEvent(() => Sum); }
        }

        /// <summary>
        /// Hryvnia equivalent: Sum at Rate. The setter is there for the mapping and initializers; the
        /// value is always computed.
        /// </summary>
        public virtual decimal SumRate
        {
            get { return Money.Round((decimal)Sum * (decimal)Rate); }
            set { }
        }

        public virtual decimal SumValue
        {
            get { return (decimal)Sum; }
        }

        /// <summary>
        /// Sum less the control sum entered on the control step.
        /// </summary>
        public virtual decimal SumDifference
        {
            get { return SumValue - SumControl; }
        }

        public virtual decimal SumOfBatch
        {
            get { return BatchList == null ? 0 : BatchList.Sum(b => b.Sum); }
        }

        /// <summary>
        /// Letter and numeric code, e.g. "USD 840"; a code without letters gives the number alone.
        /// </summary>
        public virtual string CurrencyName
        {
            get
            {
                if (Sum == null || Sum.Currency == null)
                    return string.Empty;

                return (Sum.Currency.Iso3LetterCode + " " + Sum.Currency.IsoNumericCode).Trim();
            }
        }

        /// <summary>
        /// Id of the account; setting another id puts an unloaded account with that id in place.
        /// </summary>
        public virtual Guid? AccountId
        {
            get { return Account != null && Account.Id != Guid.Empty ? Account.Id : (Guid?)null; }
            set
            {
                if (AccountId == value) return;
                Account = value == null ? null : new Account { Id = value.Value };
            }
        }

        public virtual Guid? SkoId
        {
            get { return Sko != null && Sko.Id != Guid.Empty ? Sko.Id : (Guid?)null; }
            set
            {
                if (SkoId == value) return;
                Sko = value == null ? null : new Sko { Id = value.Value };
            }
        }
    }
}
