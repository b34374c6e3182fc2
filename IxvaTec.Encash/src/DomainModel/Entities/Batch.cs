/*
 * Describes one batch: a sum tied to an SKO, an account and its owning currency bag, and each
 * setter stores its value and raises a property change notification. AccountId and SkoId sit over
 * the Account and Sko references. They read null when the reference is missing or its Id is
 * Guid.Empty, and their setters swap in a new stub entity carrying only the id.
 */
using System;
using IxvaTec.Encash.DomainModel.Entities.Core;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// Part of a currency bag's sum credited to one account under one cash symbol.
    /// </summary>
    [Serializable]
    public class Batch : ActiveEntity<Batch>
    {
        private decimal _sum;
        private Sko _sko;
        private CurrencyBag _currencyBag;
        private Account _account;

        public virtual decimal Sum
        {
            get { return _sum; }
            set { _sum = value; RaisePropertyChangedEvent(() => Sum); }
        }

        public virtual Sko Sko
        {
            get { return _sko; }
            set { _sko = value; RaisePropertyChangedEvent(() => Sko); }
        }

        public virtual CurrencyBag CurrencyBag
        {
            get { return _currencyBag; }
            set { _currencyBag = value; RaisePropertyChangedEvent(() => CurrencyBag); }
        }

        public virtual Account Account
        {
            get { return _account; }
            set { _account = value; RaisePropertyChangedEvent(() => Account); }
        }

        /// <summary>
        /// Id of the account; setting another id puts an unloaded account with that id in place.
        /// </summary>
        public virtual Guid? AccountId
        {
            get { return Account != null && Account.Id != Guid.Empty ? Account.Id : (Guid?)null; }
            set
            {
                // When the ids are equal, the current reference stays, so a loaded account is not
                // replaced by a bare stub and no notification fires.
                if (AccountId == value) return;
                Account = value == null ? null : new Account { Id = value.Value };
            }
        }

        public virtual Guid? SkoId
        {
            get { return Sko != null && Sko.Id != Guid.Empty ? Sko.Id : (Guid?)null; }
            set
            {
                // Setting Guid.Empty still stores a stub Sko, yet SkoId reads null afterwards.
                if (SkoId == value) return;
                Sko = value == null ? null : new Sko { Id = value.Value };
            }
        }
    }
}
