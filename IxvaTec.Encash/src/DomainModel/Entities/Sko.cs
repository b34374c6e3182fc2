/*
 * Directory entry for a cash symbol: number, name, and default and currency flags, each setter
 * notifying listeners after storing.
 */
using System;
using IxvaTec.Encash.DomainModel.Entities.Core;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// Cash symbol (СКО): the operation code money is credited under.
    /// </summary>
    [Serializable]
    public class Sko : ActiveEntity<Sko>
    {
        /// <summary>
        /// CurrencyBag points to an Sko by Id via SkoId; a new CurrencyBag starts with an unsaved
        /// Sko whose empty Id reads as null.
        /// </summary>
        private int _number;
        private string _name;
        private bool _isDefault;
        private bool _isCurrency;

        public virtual int Number
        {
            get { return _number; }
            set { _number = value; RaisePropertyChangedEvent(() => Number); }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; RaisePropertyChangedEvent(() => Name); }
        }

        public virtual bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; RaisePropertyChangedEvent(() => IsDefault); }
        }

        public virtual bool IsCurrency
        {
            get { return _isCurrency; }
            set { _isCurrency = value; RaisePropertyChangedEvent(() => IsCurrency); }
        }
    }
}
