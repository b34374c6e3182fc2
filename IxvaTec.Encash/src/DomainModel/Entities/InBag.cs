/*
 * Holds a collected bag's seals, number inputs and currency bags, and derives from them the bag's
 * total, its shown number and two checks. Every setter stores its field and raises a property
 * change notification. IsValidateBagFormation is the gate for leaving data entry and returns the
 * first problem it finds. IsValidate then judges the control step, where the bag number and each
 * currency sum are entered a second time and compared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IxvaTec.Encash.DomainModel.Entities.Core;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// A collected bag (or seal package): one currency bag per currency. Client holds the
    /// client's id; BagIn links the older records to a registered bag.
    /// </summary>
    [Serializable]
    public class InBag : ActiveEntity<InBag>
    {
        private DateTime _date;
        private bool _isCurrency;
        private string _plomba1;
        private string _plomba2;
        private string _containerNumber;
        private string _creater;
        private Guid _client;
        private bool _isReport2020;
        private Bag _bagIn;
        private IList<CurrencyBag> _currencyBag;
        private string _bagNumberControlInput;

        public virtual DateTime Date
        {
            get { return _date; }
            set { _date = value; RaisePropertyChangedEvent(() => Date); }
        }

        public virtual bool IsCurrency
        {
            get { return _isCurrency; }
            set { _isCurrency = value; RaisePropertyChangedEvent(() => IsCurrency); }
        }

        public virtual string Plomba1
        {
            get { return _plomba1; }
            set { _plomba1 = value; RaisePropertyChangedEvent(() => Plomba1); }
        }

        public virtual string Plomba2
        {
            get { return _plomba2; }
            set { _plomba2 = value; RaisePropertyChangedEvent(() => Plomba2); }
        }

        public virtual string ContainerNumber
        {
            get { return _containerNumber; }
            set { _containerNumber = value; RaisePropertyChangedEvent(() => ContainerNumber); }
        }

        public virtual string Creater
        {
            get { return _creater; }
            set { _creater = value; RaisePropertyChangedEvent(() => Creater); }
        }

        public virtual Guid Client
        {
            get { return _client; }
            set { _client = value; RaisePropertyChangedEvent(() => Client); }
        }

        public virtual bool IsReport2020
        {
            get { return _isReport2020; }
            set { _isReport2020 = value; RaisePropertyChangedEvent(() => IsReport2020); }
        }

        public virtual Bag BagIn
        {
            get { return _bagIn; }
            set { _bagIn = value; RaisePropertyChangedEvent(() => BagIn); }
        }

        public virtual IList<CurrencyBag> CurrencyBag
        {
            get { return _currencyBag; }
            set { _currencyBag = value; RaisePropertyChangedEvent(() => CurrencyBag); }
        }

        public virtual string BagNumberControlInput
        {
            get { return _bagNumberControlInput; }
            set { _bagNumberControlInput = value; RaisePropertyChangedEvent(() => BagNumberControlInput); }
        }

        public InBag()
        {
            // Starting with an empty list lets Sum and both checks enumerate the currency bags of
            // a new bag without a null check.
            _currencyBag = new BindingList<CurrencyBag>();
        }

        private decimal _sum;

        /// <summary>
        /// Hryvnia total: the equivalents of the currency bags. Without currency bags the stored
        /// sum stands.
        /// </summary>
        public virtual decimal Sum
        {
            // The stored value is only a fallback and is ignored once any currency bag exists.
            // Example: currency bags with SumRate 100.00 and 2750.50 give 2850.50, whatever was
            // set. Rounding happens per currency bag in SumRate, not on the total.
            get { return CurrencyBag == null || CurrencyBag.Count == 0 ? _sum : CurrencyBag.Sum(c => c.SumRate); }
            set { _sum = value; RaisePropertyChangedEvent(() => Sum); }
        }

        /// <summary>
        /// The number typed for the bag, else the number of the linked registered bag.
        /// </summary>
        public virtual string BagNumber
        {
            // A null or empty ContainerNumber falls back to BagIn.Number. With no BagIn,
            // ContainerNumber itself is returned, even if it is null or empty.
            get { return string.IsNullOrEmpty(ContainerNumber) && BagIn != null ? BagIn.Number : ContainerNumber; }
        }

        /// <summary>
        /// Control step passed: the bag number typed again matches and every control sum matches
        /// its currency bag.
        /// </summary>
        public virtual bool IsValidate
        {
            get
            {
                // Only the typed control number is trimmed, and null becomes empty; the comparison
                // is exact and case-sensitive. Example: ContainerNumber "A12" accepts " A12 " but
                // not "a12". Any currency bag with a nonzero sum and a SumControl left at 0 fails.
                return !string.IsNullOrEmpty(ContainerNumber)
                       && (BagNumberControlInput ?? string.Empty).Trim() == ContainerNumber
                       && CurrencyBag.All(c => c.SumDifference == 0);
            }
        }

        /// <summary>
        /// Empty when the bag may go to the control step, else the message naming what is missing.
        /// </summary>
        public virtual string IsValidateBagFormation
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ContainerNumber))
                    return "Введите номер сумки (сейф-пакета).";

                // All is true on an empty collection, so a bag with no currency bags gets this
                // message too, as does one where every sum is zero.
                if (CurrencyBag.All(c => c.SumValue == 0))
                    return "Сумка пуста: введите количество купюр.";

                // Currency bags with a zero sum are skipped, so they may lack an account or SKO.
                // The checks run in this order, and the first failing check of the first failing
                // bag decides the message.
                foreach (var currencyBag in CurrencyBag.Where(c => c.SumValue != 0))
                {
                    if (currencyBag.AccountId == null)
                        return "Не выбран расчетный счет (" + currencyBag.CurrencyName + ").";

                    if (currencyBag.SkoId == null)
                        return "Не выбран СКО (" + currencyBag.CurrencyName + ").";

                    // Every batch needs both ids. A batch whose account or SKO still has Id
                    // Guid.Empty counts as missing, because AccountId or SkoId then reads null.
                    if (currencyBag.BatchList.Any(b => b.AccountId == null || b.SkoId == null))
                        return "Не выбран расчетный счет или СКО в разбиении (" + currencyBag.CurrencyName + ").";
                }

                return string.Empty;
            }
        }
    }
}
