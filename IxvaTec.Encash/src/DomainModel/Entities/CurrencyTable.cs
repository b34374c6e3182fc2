/*
 * Currency directory row holding a numeric code, display name, rate and visibility and default
 * flags, each setter raising a change notification.
 */
using System;
using IxvaTec.Encash.DomainModel.Entities.Core;
using IxvaTec.Shared.CustomTypes;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// Currency directory row, keyed by the ISO numeric Code, with the rate used for the
    /// hryvnia equivalent.
    /// </summary>
    [Serializable]
    public class CurrencyTable : ActiveEntity<CurrencyTable>
    {
        private int _code;
        private string _name;
        private double _rate;
        private bool _isVisible;
        private bool _isDefault;

        /// <summary>
        /// Any int is stored; a code with no letter code, such as 888, is taken here and by
        /// Currency alike.
        /// </summary>
        public virtual int Code
        {
            get { return _code; }
            set { _code = value; RaisePropertyChangedEvent(() => Code); }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; RaisePropertyChangedEvent(() => Name); }
        }

        public virtual double Rate
        {
            get { return _rate; }
            set { _rate = value; RaisePropertyChangedEvent(() => Rate); }
        }

        public virtual bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; RaisePropertyChangedEvent(() => IsVisible); }
        }

        public virtual bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; RaisePropertyChangedEvent(() => IsDefault); }
        }

        public virtual Currency Currency
        {
            // Built anew from Code on each read, so it follows Code changes; two reads give
            // distinct instances that still compare equal, since Currency compares by numeric
            // code.
            get { return new Currency(Code); }
        }
    }
}
