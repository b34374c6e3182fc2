using Fenteren.Shared.CustomTypes;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Transactions
{

    /// <summary>Типы документов</summary>

	[DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransactionDocType
    {
        /// <summary>
        /// None = 0 is what an unset field of this type holds. Numeric values are stored and
        /// exchanged, so changing any number reinterprets existing data.
        /// </summary>
        [EnumMember] None = 0,

        /// <summary>
        /// This shares the value 6 with Norvilia_MemorialOrderDefaultCurrency. A stored or received 6
        /// cannot tell the two apart, and turning the value back into a name yields only one of
        /// them.
        /// </summary>
        [EnumMember] MemorialOrder = 6,


        /// <summary>
        /// Members carry EnumMember without an explicit Value, so the contract sends the member
        /// name. Renaming a member changes the wire format just as renumbering changes stored data.
        /// </summary>
        [EnumMember] Zenlalia_DebitRequest = 1,
        /// <summary>
        /// The old code 6 is now MemorialOrder and Norvilia_MemorialOrderDefaultCurrency, so data
        /// written with the old code reads back as one of those, not as this member.
        /// </summary>
        [EnumMember] Zenlalia_MemorialOrderDefaultCurrency = 76, // Обычный ордер, старый код: 6
        [EnumMember] NotUsed50 = 50,
        [EnumMember] Zenlalia_MemorialOrderForeignCurrency = 56,


        // Для импорта
        [EnumMember] Zenlalia_ReceiptCashOrderDefaultCurrency = 2111, // ПКО в национальной валюте
        [EnumMember] Zenlalia_ReceiptCashOrderForeignCurrency = 2211, // ПКО в иностранной валюте
        [EnumMember] Zenlalia_DebitCashOrderDefaultCurrency = 2121,   // РКО в национальной валюте
        [EnumMember] Zenlalia_DebitCashOrderForeignCurrency = 2221,   // РКО в иностранной валюте
        [EnumMember] Zenlalia_OffBalanceOrder = 3041,
        //Неосновная касса. Не будет использоваться. В обиходе дополнительные 99-е счета
        [EnumMember, Obsolete("Не используется. Для удаления необходима миграция")]
        Zenlalia_NotUsed3000 = 3000,
        /// <summary>
        /// Obsolete members still carry EnumMember, so they stay readable from existing data and
        /// messages until they are migrated.
        /// </summary>
        [EnumMember, Obsolete("Не используется. Для удаления необходима миграция")]
        Zenlalia_NotUsed3001 = 3001,


        // Для импорта
        [EnumMember] Norvilia_ReceiptCashOrderDefaultCurrency = 222, // ПКО НП
        /// <summary>
        /// Member names with a numeric suffix are separate codes for the same kind of order. Both
        /// forms must be kept for import.
        /// </summary>
        [EnumMember] Norvilia_ReceiptCashOrderDefaultCurrency_21 = 21,
        [EnumMember] Norvilia_DebitCashOrderDefaultCurrency = 301,  // РКО НП
        [EnumMember] Norvilia_DebitCashOrderDefaultCurrency_22 = 22,
        [EnumMember] Norvilia_DebitReceiptCashOrderDefaultCurrency = 58,
        [EnumMember] Norvilia_MemorialOrderDefaultCurrency = 6,
        [EnumMember] Norvilia_ReceiptOffBalanceOrderDefaultCurrency = 84,
        [EnumMember] Norvilia_DebitOffBalanceOrderDefaultCurrency = 4,


        [EnumMember] NotUsed85 = 85,
        [EnumMember] NotUsed51 = 51, // Не используется. Удалить при миграции
        [EnumMember] NotUsed49 = 49,

        [EnumMember] Unison_MemorialOrderDefaultCurrency = 2, // Для Unison объединяет ПКО и РКО всех типов
        [EnumMember] Unison_MemorialOrderDefaultCurrencyOtherBankAccount = 14, // Для Unison объединяет ПКО и РКО всех типов
        [EnumMember] Unison_ReceiptCashOrderDefaultCurrency = 68, // Тип для Unison. В Unison называется Заявкой на внесение денег 


        // Типы для Cash-Info
        // ПКО
        [EnumMember] Cyvemex_ReceiptCashOrderDefaultCurrency = 141,
        [EnumMember] Cyvemex_ReceiptCashOrderForeignCurrency = 143,
        // РКО
        [EnumMember] Cyvemex_DebitCashOrderDefaultCurrency = 142,
        [EnumMember] Cyvemex_DebitCashOrderForeignCurrency = 144,
        // Для закрытия схем
        [EnumMember] Cyvemex_DebitCashOrderGuilty = 97,
        [EnumMember] Cyvemex_ReceiptCashOrderSurplusForeignCurrency = 96,
        [EnumMember] Cyvemex_ReceiptCashOrderSurplusDefaultCurrency = 94,
        /// <summary>
        /// This shares the value 2 with Unison_MemorialOrderDefaultCurrency, so these two types are
        /// indistinguishable once reduced to a number.
        /// </summary>
        [EnumMember] Cyvemex_MemorialOrder = 2,
        [EnumMember] Cyvemex_ReceiptOffBalanceOrder = 102,


    }

    /// <summary>
    /// Values are grouped by source: hundreds for back office and enquiries, and 1000 and above for
    /// management. A new event should take a free value in its group rather than the next integer.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransactionEvent
    {
        [EnumMember] EncashCenter_InputAccepted = 0, // Принят приход инкассации
        /// <summary>
        /// The value 50 sits between the encash center codes 0 to 6 without following their order,
        /// so the events cannot be ordered by value.
        /// </summary>
        [EnumMember] EncashCenter_InputInTransit = 50, // Приход в пути
        [EnumMember] EncashCenter_OutputAccepted = 1, // Принят отход инкассации
        [EnumMember] EncashCenter_OutputConfirmed = 2, // Подтвержден отход инкассации
        [EnumMember] RecCenter_InputRecalculated = 3, // Приход пересчитан
        [EnumMember] RecCenter_OutputRecalculated = 4, // Отход пересчитан
        [EnumMember] RecCenter_InputRecalculationConfirmed = 5, // Подтвержден пересчет прихода
        [EnumMember] RecCenter_OutputRecalculationConfirmed = 6, // Подтвержден пересчет отхода
        [EnumMember] BackOffice_PaymentForInCash = 100, // Операционка и 8Ух, как будто из бриф отчета
        [EnumMember] Enquiries_InputEnquiryConfirmed = 200, // Входящий платеж исследован, как будто деньги подтвердили
        [EnumMember] Enquiries_OutputEnquiryConfirmed = 250, // Исходящий платеж исследован, как будто деньги подтвердили
        [EnumMember] CIT_InputAccepted = 300,
        [EnumMember] Management_DoubtfulInvestigationConfirmed = 1000, // Подтверждено/отклонено дознание по сомнительным банкнотам
        [EnumMember] Management_ShortageInvestigation_ManuallyCreated = 1100, // Создание из браузера в РЭБ
        [EnumMember] Management_ShortageInvestigation_GuiltyDefined = 1101, // Подтверждена сумма в расследовании из Кабинета
        [EnumMember] Management_ShortageInvestigation_Repayment = 1102, // Отображается в браузере. Любой платеж на недостачу
    }

    /// <summary>
    /// These values do not line up with TransactionSubtype. Doubtful is 3 here and 2 there, so
    /// casting one enum to the other maps the wrong meaning.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransactionEventResult
    {
        [EnumMember] Surplus = 0,
        [EnumMember] Shortage = 1,
        [EnumMember] NoProblems = 2,
        [EnumMember] Doubtful = 3,
        [EnumMember] NonPayment = 4,
        /// <summary>
        /// SurplusAndShortage has no TransactionSubtype counterpart. Code that maps results to
        /// subtypes must handle it separately.
        /// </summary>
        [EnumMember] SurplusAndShortage = 5,
    }

    /// <summary>
    /// The Customer attribute lists the clients each export target belongs to. Demo is on every
    /// member, so it covers all targets.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum TransactionExportODBType
    {
        // Для всех клиентов
        [EnumMember, Customer(Customers.Demo)]
        FlexCube = 0,

        [EnumMember, Customer(Customers.Demo, Customers.Zenlalia)]
        Zenlalia = 1,

        [EnumMember, Customer(Customers.Demo, Customers.BELBERO)]
        OdbBelbero = 2,

        [EnumMember, Customer(Customers.Demo, Customers.TORVITO)]
        Scrooge = 3,

        /// <summary>
        /// One export target serves several clients. Removing a client here affects only that
        /// client's listing.
        /// </summary>
        [EnumMember, Customer(Customers.Demo, Customers.Unison, Customers.Cyvemex, Customers.ALDEREN)]
        B2 = 4,

        [EnumMember, Customer(Customers.Demo, Customers.Norvilia)]
        BarsMillennium = 5,
    }

    /// <summary>
    /// Трехзначное значение
    /// </summary>
    public enum TransactionPresetBool
    {
        /// <summary>
        /// This has no DataContract, unlike its neighbours. NotSet = 0 is the default, so a field
        /// that was never assigned reads as NotSet, not False.
        /// </summary>
        NotSet = 0,
        False = 1,
        True = 2,
    }

    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum TransactionPresetVersion
    {
        [EnumMember]
        Default = 0,

        /// <summary>
        /// Only the clients listed have V1. Default carries no Customer attribute.
        /// </summary>
        [EnumMember, Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
        V1 = 1,
    }

    /// <summary>
    /// Типы отчетов
    /// </summary>
	[DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransactionReportType
    {
        /// <summary>
        /// Report codes use the tens digit as the family (1x cash orders, 2x memorial, 3x and 4x
        /// off-balance) and the units digit as the direction (1 receipt, 2 debit, 3 both).
        /// </summary>
        [EnumMember]
        None = 0,

        [EnumMember]
        // ПКО
        ReceiptCashOrder = 11,

        [EnumMember]
        // РКО
        DebitCashOrder = 12,

        [EnumMember]
        // ПКО+РКО
        ReceiptDebitCashOrder = 13,

        [EnumMember]
        // Memorial Order
        MemorialOrder = 21,

        [EnumMember]
        // Квитанция о приеме средств
        ReceiptOffBalanceOrder = 31,

        [EnumMember]
        // Квитанция о выдаче средств
        DebitOffBalanceOrder = 32,

        [EnumMember]
        // Квитанция на получение внебалансовых средств
        ReceiptMemorialOffBalanceOrder = 41,

        [EnumMember]
        // Квитанция на возврат внебалансовых средств
        DebitMemorialOffBalanceOrder = 42,
    }

    /// <summary>
    /// Статус операции
    /// </summary>
	[DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransactionStatus
    {
        // Не наш статус. Удалить при миграции
        [EnumMember]
        ToClarify = -1,

        // Ожидает корректировки. Устанавливается из:
        // - Convert_Create_ReceiptCashOrder_From_EncashCenterEvent
        [EnumMember]
        CorrectionPending = 0,

        // Ожидает подтверждения. Устанавливается из:
        // - Convert_Modify_ReceiptCashOrder_From_TransactionEvent
        [EnumMember]
        Ready = 1,

        // Подтверждена. Устанавливается из:
        // - Convert_Modify_ReceiptCashOrder_From_TransactionEvent
        // - Convert_Modify_ReceiptCashOrder_From_ConfirmInput
        [EnumMember]
        Confirmed = 2,

        // Готов к экспорту в ОДБ. Устанавливается из:
        // - MasterODB.dll: ExpCashOperations
        [EnumMember]
        Exported = 3,

        // Не наш статус. Удалить при миграции
        [EnumMember]
        Held = 4,

        // Не наш статус. Удалить при миграции
        [EnumMember]
        Canceled = 5,

        // Обработанный (конвертированный, но с ошибками)
        [EnumMember]
        Error = 6,

        // Код для операции объединения операций - пока не реализовано
        [EnumMember]
        Combined = 7,
    }

    /// <summary>
    /// Values here are implicit (NotHeld 0, Held 1, Canceled 2), so reordering or inserting members
    /// renumbers them. There is also no TypeConverter, so these show by name rather than as
    /// localized text.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    public enum TransactionStatusCategory
    {
        [EnumMember]
        NotHeld,

        /// <summary>
        /// Held and Canceled mirror the TransactionStatus members 4 and 5 in name only. Their
        /// numbers differ (1 and 2 here), so they cannot be cast across.
        /// </summary>
        [EnumMember]
        Held,

        [EnumMember]
        Canceled,
    }

	[DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransactionSubtype
    {
        /// <summary>
        /// Surplus 0 and Shortage 1 match TransactionEventResult numerically, but from Doubtful on
        /// the two enums diverge.
        /// </summary>
        [EnumMember]
        Surplus = 0, // Surplus = Для операции захода в излишек --- При переносе пометить как DoubtfulSurplus

        [EnumMember]
        Shortage = 1, // Для операции выхода из недостачи --- При переносе пометить как DoubtfulShortage

        [EnumMember]
        Doubtful = 2, // Для операции подозрительных банкнот

        [EnumMember]
        NonPayment = 3,

        [EnumMember]
        Charge = 4, // Активация недостачи

        [EnumMember]
        Writeoff = 5, // Проводка по списанию недостачи

        [EnumMember]
        WriteoffDuringEnrollment = 6, // Сохранение из IPS

        [EnumMember]
        WriteoffOnLastDayOfMonth = 7, // Проводка недостачи в последний день месяца, согласно настройке "Необходимо списать недостачу в последний рабочий день месяца"

        [EnumMember]
        WithoutDoc = 8, // Необходимо создать документ в ОДБ для отката всех недостач

        [EnumMember]
        OutCases = 9,

        [EnumMember]
        SolvencyDilapidated = 10,

        [EnumMember]
        Exchange = 11,

        [EnumMember]
        Return = 12,

        /// <summary>
        /// SurplusEq and ShortageEq are distinct codes from Surplus and Shortage. Both pairs must
        /// be handled wherever subtypes are matched.
        /// </summary>
        [EnumMember]
        SurplusEq = 13,

        [EnumMember]
        ShortageEq = 14,
    }

	/// <summary>
	/// Values jump from 5 to 20 and then to 100, so the type cannot be treated as a contiguous
	/// range or iterated by increment.
	/// </summary>
	[DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(LocalizedEnumConverter))]
    public enum TransactionType
    {
        // Зачисление в кассу
        [EnumMember]
        EnrollmentInCash = 0,

        // Зачисление в кассу на счет кассового работника
        [EnumMember]
        EnrollmentInCashToCashDesk = 1,

        // Выдача из кассы
        [EnumMember]
        EnrollmentOutCash = 2,

        // Платеж за услуги
        [EnumMember]
        PaymentForServices = 3,

        // Загрузка АТМ
        [EnumMember]
        ATMLoading = 4,

        // Подтверждение получения денег на АТМ
        [EnumMember]
        ATMUnloading = 5,

        // Принятые выводы с КСО
        [EnumMember]
        ATMOutputUnloading = 20,

        // Принятые вводы с КСО
        [EnumMember]
        ATMDepositUnloading = 21,

        /// <summary>
        /// The investigation types 100 and 110 correspond to the Management_ events 1000 and 1100
        /// to 1102 in TransactionEvent. Only the names link them, not the numbers.
        /// </summary>
        [EnumMember]
        DoubtfulInvestigation = 100,

        [EnumMember]
        ShortageInvestigation = 110,
    }
}
