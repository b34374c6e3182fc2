/*
 * Account entity whose setters each store the field and raise a property-changed notification,
 * with computed members for display and checking. IsIBAN decides which fields matter: IBANNumber
 * for an IBAN account, Number and MFO otherwise. IsValidAcountKey hands the check-digit test to
 * AccountKeyValidation or, for IBAN, to IBANAccountChecker and AccountIBANKeyValidation. IsValid
 * names the first field still missing.
 */
using System;
using IxvaTec.Encash.DomainModel.Entities.Core;
using IxvaTec.WellKnownBusinessObjects.Core;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// Client account money is credited to: a local number with MFO, or an IBAN.
    /// </summary>
    [Serializable]
    public class Account : ActiveEntity<Account>
    {
        private long _number;
        private bool _isIBAN;
        private string _ibanNumber;
        private int _mfo;
        private string _bankName;
        private bool _isDefault;
        private Client _client;
        private Sko _skoByDefault;
        private bool _isUsed;

        public virtual long Number
        {
            get { return _number; }
            set { _number = value; RaisePropertyChangedEvent(() => Number); }
        }

        public virtual bool IsIBAN
        {
            get { return _isIBAN; }
            set { _isIBAN = value; RaisePropertyChangedEvent(() => IsIBAN); }
        }

        public virtual string IBANNumber
        {
            get { return _ibanNumber; }
            set { _ibanNumber = value; RaisePropertyChangedEvent(() => IBANNumber); }
        }

        public virtual int MFO
        {
            get { return _mfo; }
            set { _mfo = value; RaisePropertyChangedEvent(() => MFO); }
        }

        public virtual string BankName
        {
            get { return _bankName; }
            set { _bankName = value; RaisePropertyChangedEvent(() => BankName); }
        }

        public virtual bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; RaisePropertyChangedEvent(() => IsDefault); }
        }

        public virtual Client Client
        {
            get { return _client; }
            set { _client = value; RaisePropertyChangedEvent(() => Client); }
        }

        public virtual Sko SkoByDefault
        {
            get { return _skoByDefault; }
            set { _skoByDefault = value; RaisePropertyChangedEvent(() => SkoByDefault); }
        }

        public virtual bool IsUsed
        {
            get { return _isUsed; }
            set { _isUsed = value; RaisePropertyChangedEvent(() => IsUsed); }
        }

        public Account()
        {
            // IBANNumber starts empty rather than null, so AccountNumber of a new IBAN account is
            // an empty string.
            _ibanNumber = string.Empty;
        }

        public virtual Guid? SkoByDefaultId
        {
            // An Sko whose Id is Guid.Empty counts as unset and gives null.
            get { return SkoByDefault != null && SkoByDefault.Id != Guid.Empty ? SkoByDefault.Id : (Guid?)null; }
            set
            {
                // Comparing first keeps an already loaded Sko with the same Id and raises no
                // change event.
                if (SkoByDefaultId == value) return;
                // A new Sko carrying only the Id stands for the reference; its other fields stay
                // unset.
                SkoByDefault = value == null ? null : new Sko { Id = value.Value };
            }
        }

        public virtual string AccountNumber
        {
            // Number is a long, so leading zeros are not kept: a number entered as 00123 shows as
            // "123".
            get { return IsIBAN ? IBANNumber : Number.ToString(); }
        }

        /// <summary>
        /// Key check of the account: the national check digit of Number with MFO, or for an IBAN
        /// account the IBAN's check digits.
        /// </summary>
        public virtual bool IsValidAcountKey
        {
            // Number and MFO are passed as their decimal strings.
            get { return IsIBAN ? IsValidIBANAcountKey : new AccountKeyValidation().Validate(Number.ToString(), MFO.ToString()); }
        }

        /// <summary>
        /// IBANNumber has a known country code and its check digits are right.
        /// </summary>
        public virtual bool IsValidIBANAcountKey
        {
            get
            {
                // A length over 4 ensures the country code and check digits are present.
                // Calculate's result must equal IBANNumber exactly (case-sensitive) for the key to
                // count as valid.
                return IBANNumber != null && IBANNumber.Length > 4
                       && IBANAccountChecker.IsIBANAccount(IBANNumber)
                       && AccountIBANKeyValidation.Calculate(IBANNumber) == IBANNumber;
            }
        }

        /// <summary>
        /// Empty when complete, else the name of the first missing field (a column key of the
        /// accounts grid).
        /// </summary>
        public virtual string IsValid
        {
            get
            {
                // Checks run in this order, so an IBAN account missing both IBANNumber and
                // BankName reports "IBANNumber".
                if (IsIBAN && string.IsNullOrEmpty(IBANNumber))
                    return "IBANNumber";

                if (!IsIBAN && Number == 0)
                    return "Number";

                if (!IsIBAN && MFO == 0)
                    return "MFO";

                if (string.IsNullOrEmpty(BankName))
                    return "BankName";

                // An Sko set with an empty Id also fails here, since SkoByDefaultId treats it as
                // null.
                if (SkoByDefaultId == null)
                    return "SkoByDefaultId";

                return string.Empty;
            }
        }
    }
}
