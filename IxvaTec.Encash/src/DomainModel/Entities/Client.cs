/*
 * Holds a cash-collection client as a persisted entity: names and codes, bank and debit account,
 * collection point and service, two seal numbers, mode and default flags, and the client's
 * accounts and bags. Every setter stores the value and then raises a change notification. The
 * constructor gives both collections an empty BindingList, so a new client can take accounts and
 * bags at once. IsValidateClient folds all required checks into one text, and a caller treats an
 * empty result as ready to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IxvaTec.Encash.DomainModel.Entities.Core;

namespace IxvaTec.Encash.DomainModel.Entities
{
    /// <summary>
    /// Client whose cash is collected, with its accounts and bag numbers.
    /// </summary>
    [Serializable]
    public class Client : ActiveEntity<Client>, INamedEntity
    {
        private string _shortName;
        private string _name;
        private string _code;
        private string _pointCode;
        private bool _bagsMode;
        private bool _sealPackageMode;
        private string _bankName;
        private string _debetAccountNumber;
        private string _inkassPoint;
        private string _plomba1;
        private string _plomba2;
        private string _inkassService;
        private bool _isDefault;
        private bool _isUnit;
        /// <summary>
        /// Starts as a BindingList, but the Accounts setter may replace it with any IList, or with
        /// null, which the validation below allows for.
        /// </summary>
        private IList<Account> _accounts;
        private IList<Bag> _bags;

        public virtual string ShortName
        {
            get { return _shortName; }
            set { _shortName = value; RaisePropertyChangedEvent(() => ShortName); }
        }

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; RaisePropertyChangedEvent(() => Name); }
        }

        public virtual string Code
        {
            get { return _code; }
            set { _code = value; RaisePropertyChangedEvent(() => Code); }
        }

        public virtual string PointCode
        {
            get { return _pointCode; }
            set { _pointCode = value; RaisePropertyChangedEvent(() => PointCode); }
        }

        public virtual bool BagsMode
        {
            get { return _bagsMode; }
            set { _bagsMode = value; RaisePropertyChangedEvent(() => BagsMode); }
        }

        public virtual bool SealPackageMode
        {
            get { return _sealPackageMode; }
            set { _sealPackageMode = value; RaisePropertyChangedEvent(() => SealPackageMode); }
        }

        public virtual string BankName
        {
            get { return _bankName; }
            set { _bankName = value; RaisePropertyChangedEvent(() => BankName); }
        }

        public virtual string DebetAccountNumber
        {
            get { return _debetAccountNumber; }
            set { _debetAccountNumber = value; RaisePropertyChangedEvent(() => DebetAccountNumber); }
        }

        public virtual string InkassPoint
        {
            get { return _inkassPoint; }
            set { _inkassPoint = value; RaisePropertyChangedEvent(() => InkassPoint); }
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

        public virtual string InkassService
        {
            get { return _inkassService; }
            set { _inkassService = value; RaisePropertyChangedEvent(() => InkassService); }
        }

        public virtual bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; RaisePropertyChangedEvent(() => IsDefault); }
        }

        public virtual bool IsUnit
        {
            get { return _isUnit; }
            set { _isUnit = value; RaisePropertyChangedEvent(() => IsUnit); }
        }

        public virtual IList<Account> Accounts
        {
            get { return _accounts; }
            set { _accounts = value; RaisePropertyChangedEvent(() => Accounts); }
        }

        public virtual IList<Bag> Bags
        {
            get { return _bags; }
            set { _bags = value; RaisePropertyChangedEvent(() => Bags); }
        }

        public Client()
        {
            // BindingList raises ListChanged on add and remove, so a grid bound to Accounts or
            // Bags follows edits without re-reading the property.
            _accounts = new BindingList<Account>();
            _bags = new BindingList<Bag>();
        }

        /// <summary>
        /// Empty when the client may be saved, else the message naming what is missing. Only the
        /// second plomb is optional.
        /// </summary>
        public virtual string IsValidateClient
        {
            get
            {
                // Each entry pairs a field with its prompt, and the array order is the order of
                // the messages. Plomba2 and the mode and default flags are left out, so they are
                // never demanded.
                var required = new[]
                                   {
                                       new { Value = ShortName, Message = "Введите краткое наименование клиента." },
                                       new { Value = Name, Message = "Введите наименование клиента." },
                                       new { Value = Code, Message = "Введите код ОКПО (ЕДРПОУ)." },
                                       new { Value = PointCode, Message = "Введите код точки инкассации." },
                                       new { Value = InkassPoint, Message = "Введите наименование и адрес точки инкассации." },
                                       new { Value = Plomba1, Message = "Введите номер пломбы." },
                                       new { Value = BankName, Message = "Введите наименование банка." },
                                       new { Value = DebetAccountNumber, Message = "Введите дебет счет." },
                                       new { Value = InkassService, Message = "Введите наименование службы инкассации." }
                                   };

                // IsNullOrWhiteSpace treats null, empty and blank text alike: e.g. ShortName "  "
                // and Code null give two messages, short name first.
                var messages = required.Where(r => string.IsNullOrWhiteSpace(r.Value)).Select(r => r.Message).ToList();

                // The account list is checked apart from the text fields; a null list and an empty
                // one both add the requisites message, always last.
                if (Accounts == null || Accounts.Count == 0)
                    messages.Add("Добавьте реквизиты для зачисления.");

                // Joining an empty list gives string.Empty, the saveable case; e.g. two misses
                // give two lines joined by Environment.NewLine with no trailing break.
                return string.Join(Environment.NewLine, messages);
            }
        }
    }
}
