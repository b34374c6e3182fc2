using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Тип счета.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    [TypeConverter(typeof(PersonalizableEnumConverter))]
    public enum AccountType
    {
        /// <summary>
        /// Неопределено.
        /// </summary>
        [EnumMember]
        NotSet = 0,

        /// <summary>
        /// Счет кассы РЦ по состоянию
        /// </summary>
        [EnumMember]
        IxvaTec = 1001,

        /// <summary>
        /// Счет кассы ПРЦ по состоянию
        /// </summary>
        [EnumMember]
        PostIxvaTec = 10012,

        /// <summary>
        /// Счет кассы ПИКЦ по состоянию
        /// </summary>
        [EnumMember]
        InkasIxvaTec = 10013,

        /// <summary>
        /// Счет кассет к выдаче   
        /// </summary>
        [EnumMember]
        Atm = 1004,

        /// <summary>
        /// Счет инкассации
        /// </summary>
        [EnumMember]
        Encashmet = 1005,

        /// <summary>
        /// Счет пути 
        /// </summary>
        [EnumMember]
        Road = 1007,

        /// <summary>
        /// Счет пути для РУ.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia)]
        RoadForUnit = 10071,

        /// <summary>
        /// Счет пути для филиала.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia)]
        RoadForBank = 10072,

        /// <summary>
        /// Счет инкассации п/ц дебиторская задолженность Банка
        /// </summary>
        [EnumMember]
        BankEncashAccountsReceivable = 1811,

        /// <summary>
        /// Счет инкассации п/ц дебиторская задолженность Банка по избытку
        /// </summary>
        [EnumMember]
        BankEncashAccountsReceivableSurplus = 18111,

        /// <summary>
        /// Счет инкассации п/ц дебиторская задолженность Банка за филиал
        /// </summary>
        [EnumMember]
        BankEncashAccountsReceivableForBank = 18112,

        /// <summary>
        /// Счет инкассации п/ц кредиторская задолженность Банка
        /// </summary>
        [EnumMember]
        BankEncashAccountsPayable = 1911,

        /// <summary>
        /// Счет инкассации п/ц кредиторская задолженность Банка за филиал.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
        BankEncashAccountsPayableForBank = 19111,
        
        /// <summary>
        /// Счет дебиторская задолженность иных Кредитных институтов за кассовое обслуживание
        /// </summary>
        [EnumMember]
        BankAccountsReceivable = 1819,

        /// <summary>
        /// Счет текущей задолженности Клиентов
        /// </summary>
        [EnumMember]
        ClientCurrent = 2600,

        /// <summary>
        /// Счет текущей задолженности Клиентов по избытку
        /// </summary>
        [EnumMember]
        ClientCurrentSurplus = 26001,

        /// <summary>
        /// Счет взаиморасчетов по распределению денежной наличности
        /// </summary>
        [EnumMember]
        ClientDistribution = 2603,

        /// <summary>
        /// Счет просроченной задолженности Клиентов
        /// </summary>
        [EnumMember]
        ClientAccountsReceivable = 2809,

        /// <summary>
        /// Счет просроченной задолженности Клиентов за инкассацию
        /// </summary>
        [EnumMember]
        ClientAccountsReceivableCollection = 28091,

        /// <summary>
        /// Счет просроченной задолженности кредиторской
        /// </summary>
        [EnumMember]
        ClientAccountsPayable = 2902,

        /// <summary>
        /// Счет просроченной задолженности кредиторской за кассовый исход
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        ClientAccountsPayableOut = 29021,

        /// <summary>
        /// Счет инкассация денежной наличности в АБ
        /// </summary>
        [EnumMember]
        AtmTransitForPaymentCards = 2924,

        /// <summary>
        /// Счет инкассация денежной наличности в АБ для РУ по избытку
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.TORVITO)]
        AtmTransitForPaymentCardsSurplus = 29241,

        /// <summary>
        /// Счет инкассация денежной наличности в АБ для РУ по недостачи
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.TORVITO)]
        AtmTransitForPaymentCardsShortage = 29242,

        /// <summary>
        /// Счет кассира дебиторская задолженность
        /// </summary>
        [EnumMember]
        CashierAccountsReceivable = 3552,

        /// <summary>
        /// Счет начисленных доходов по обслуживанию клиентов ППКВ
        /// </summary>
        [EnumMember]
        AccruedIncomeForCSO = 3570,

        /// <summary>
        /// Счет транзита по другим операциям
        /// </summary>
        [EnumMember]
        TransitAccountForOther = 3739,

        /// <summary>
        /// Внутренний транзитный счет по межгосударственному обмену пересылок банкнот
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        InterbankIntTransitAccount = 37391,

        /// <summary>
        /// Позиция по валютным операциям (покупка)
        /// </summary>
        [EnumMember]
        PositionOnForeignCurrency = 3800,

        /// <summary>
        /// Позиция по валютным операциям (покупка по ВКУ)
        /// </summary>
        [EnumMember]
        PositionOnForeignCurrencyEq = 3801,

        /// <summary>
        /// Счет дебиторской задолженности РУ
        /// </summary>
        [EnumMember]
        UnitsAccountsReceivable = 3906,

        /// <summary>
        /// Счет дебиторской задолженности РУ за продажу разменной монеты
        /// </summary>
        [EnumMember]
        UnitsAccountsReceivableCashForCoins = 39063,

        /// <summary>
        /// Счет кредиторской задолженности филиала за обслуживание ТД
        /// </summary>
        [EnumMember]
        UnitsAccountsPayable = 3907,

        /// <summary>
        /// Счет кредиторской задолженности филиала за продажу разменной монеты
        /// </summary>
        [EnumMember]
        UnitsAccountsPayableCashForCoins = 39073,

        /// <summary>
        /// Счет кредиторской задолженности РУ в филиале по инкассации этого РУ
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia)]
        UnitsAccountsPayableForParty = 39072,

        /// <summary>
        /// Счет комиссионных доходов за межбанковскую инкасацию
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
        InterbankCommissionsIncome = 6100,

        /// <summary>
        /// Счет комиссионных доходов за межбанковскую инкасацию. Полный прием
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
        InterbankCommissionsOtherBank = 61001,

        /// <summary>
        /// Счет комиссионных доходов за межбанковскую инкасацию. Возврат
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
        InterbankCommissionsOtherBankReturn = 61002,

        /// <summary>
        /// Комиссионный доход от ЭФВС
        /// </summary>
        [EnumMember]
        CommissionsIncomeFromCSO = 6110,

        /// <summary>
        /// Прочие комиссионные доходы
        /// </summary>
        [EnumMember]
        CommissionsIncomeFromOtherOperations = 6119,

        /// <summary>
        /// Прочие операционные доходы
        /// </summary>
        [EnumMember]
        OtherIncomes = 6399,

        /// <summary>
        /// Доходы от международного межбанковского обмена пересылок банкнот
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        InterbankIntCommissionsIncome = 6520,

        /// <summary>
        /// Счет комиссионных расходов за межбанковскую инкасацию
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
        InterbankCommissionsExpense = 7100,

        /// <summary>
        /// Прочие операционные расходы
        /// </summary>
        [EnumMember]
        OtherExpenses = 7399,

        /// <summary>
        /// Расходы от международного межбанковского обмена пересылок банкнот
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        InterbankIntCommissionsExpense = 7520,

        /// <summary>
        /// Другие расходы, непосредственно относимые к кассовой обработке денег, монет и оплата прочих услуг
        /// </summary>
        [EnumMember]
        WriteoffLoss = 9617,

        /// <summary>
        /// Контрсчет для забалансовых счетов
        /// </summary>
        [EnumMember]
        ContraAccount = 9910,

        /// <summary>
        /// <para>Забалансовый счет</para>
        /// <para>9 Условные и потенциальные обязательства и требования</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        OffBalanceAccount = 9,

        /// <summary>
        /// <para>Забалансовый счет</para>
        /// <para>989 Ценности переданные банками на хранение</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        OffBalancePersonal = 9890,

        /// <summary>
        /// <para>Забалансовый счет</para>
        /// <para>989 Ценности переданные банками на хранение</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        OffBalanceRoad = 9891,

        /// <summary>
        /// Резерв под обесценение кредитов и прочих активов
        /// </summary>
        [EnumMember]
        DoubtfulAccount = 9819,

        /// <summary>
        /// Подотчетная сумма
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia, Customers.Zenlalia)]
        DoubtfulRoad = 971,

        /// <summary>
        /// Просроченная задолженность кредиторская.
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia, Customers.Zenlalia)]
        DoubtfulClientAccountsPayable = 29022,

        /// <summary>
        /// <para>Счет кассы РЦ по драгметаллам.</para>
        /// <para>11011 Слитки</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        IxvaTecForMetallBars = 11011,

        /// <summary>
        /// <para>Счет кассы РЦ по драгметаллам.</para>
        /// <para>11012 Монеты</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        IxvaTecForMetallCoins = 11012,

        /// <summary>
        /// <para>Счет кассы РЦ по драгметаллам.</para>
        /// <para>11013 Инвестиционные монеты</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        IxvaTecForMetallInvestCoins = 11013,

        /// <summary>
        /// <para>Счет пути для драгметаллов.</para>
        /// <para>11071 Слитки</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        RoadForMetallBars = 11071,

        /// <summary>
        /// <para>Счет пути для драгметаллов.</para>
        /// <para>11072 Монеты</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        RoadForMetallCoins = 11072,

        /// <summary>
        /// <para>Счет пути для драгметаллов.</para>
        /// <para>11073 Инвестиционные монеты</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        RoadForMetallInvestCoins = 11073,

        /// <summary>
        /// <para>Счет по учету запасов.</para>
        /// <para>34001 Сувениры.</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        StocksInStockSouvenirs = 34001,

        /// <summary>
        /// <para>Счет по учету запасов.</para>
        /// <para>34002 Футляры для монет.</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        StocksInStockHolders = 34002,

        /// <summary>
        /// <para>Будущие расходы</para>
        /// <para>35 Меморандумный счет. Драгметаллы</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        FutureSpending = 3500,

        /// <summary>
        /// <para>Дебиторская задолженность иных кредитных институтов.</para>
        /// <para>Драгметаллы</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        BankEncashAccountsReceivableForMetall = 3540,

        /// <summary>
        /// <para>Кредиторская задолженность иных кредитных институтов.</para>
        /// <para>Драгметаллы</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        BankEncashAccountsPayableForMetall = 3640,

        /// <summary>
        /// <para>Дебиторская задолженность РУ.</para>
        /// <para>Драгметаллы</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        UnitsAccountsReceivableForMetall = 39021,

        /// <summary>
        /// <para>Дебиторская задолженность РУ.</para>
        /// <para>Монеты</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        UnitsAccountsReceivableForCoins = 39022,

        /// <summary>
        /// <para>Кредиторская задолженность РУ.</para>
        /// <para>Драгметаллы</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        UnitsAccountsPayableForMetall = 39031,

        /// <summary>
        /// <para>Кредиторская задолженность РУ.</para>
        /// <para>Монеты</para>
        /// </summary>
        [EnumMember]
        [Customer(Customers.Demo, Customers.Norvilia)]
        UnitsAccountsPayableForCoins = 39032
    }
}
