using System.Runtime.Serialization;

namespace IxvaTec.WellKnownBusinessObjects.Core
{
    /// <summary>
    /// Вид сообщения из справочника.
    /// </summary>
    [DataContract(Namespace = "https://fenteren.com/obviRex/Enumerations/")]
    public enum DirectoryType
    {
        /// <summary>
        /// Банкомат.
        /// </summary>
        [EnumMember]
        Atms = 0,

        /// <summary>
        /// Счет.
        /// </summary>
        [EnumMember]
        Atm_Accounts = 1,

        /// <summary>
        /// Производитель.
        /// </summary>
        [EnumMember]
        Atm_Manufacturers = 2,

        /// <summary>
        /// Модели банкомата.
        /// </summary>
        [EnumMember]
        Atm_Models = 3,

        /// <summary>
        /// Тип банкомата.
        /// </summary>
        [EnumMember]
        Atm_Types = 4,

        /// <summary>
        /// Кассета.
        /// </summary>
        [EnumMember]
        Atm_Cases = 5,

        /// <summary>
        /// Кредитное учреждение (учреждение, осуществляющее сбор наличности).
        /// </summary>
        [EnumMember]
        BankInstitutions = 10,

        /// <summary>
        /// Пункт сбора инкассации (ПСИ).
        /// </summary>
        [EnumMember]
        CollectionPoints = 20,

        /// <summary>
        /// Контейнер.
        /// </summary>
        [EnumMember]
        Containers = 30,
        
        /// <summary>
        /// Договор.
        /// </summary>
        [EnumMember]
        Contracts = 40,

        /// <summary>
        /// Услуга.
        /// </summary>
        [EnumMember]
        Contract_Services = 41,

        /// <summary>
        /// Назначение платежа.
        /// </summary>
        [EnumMember]
        Contract_PaymentPurpose = 42,

        /// <summary>
        /// Валюта.
        /// </summary>
        [EnumMember]
        Currencies = 50,

        /// <summary>
        /// Обменный курс валюты.
        /// </summary>
        [EnumMember]
        Currency_ExchangeRates = 51,

        /// <summary>
        /// Маршрут.
        /// </summary>
        [EnumMember]
        Routes = 60,

        /// <summary>
        /// Условия зачисления.
        /// </summary>
        [EnumMember]
        EnrollmentConditions = 70,

        /// <summary>
        /// Модель оборудования.
        /// </summary>
        [EnumMember]
        EquipmentModels = 80,

        /// <summary>
        /// Торговая марка оборудования.
        /// </summary>
        [EnumMember]
        EquipmentTradeMarks = 81,

        /// <summary>
        /// Контрагент типа «УО банка».
        /// </summary>
        [EnumMember]
        Party_Units = 90,

        /// <summary>
        /// Контрагент типа «Клиент».
        /// </summary>
        [EnumMember]
        Party_Clients = 91,
        
        /// <summary>
        /// Контрагент типа «Банк».
        /// </summary>
        [EnumMember]
        Party_Banks = 92,

        /// <summary>
        /// Банковский счет контрагента.
        /// </summary>
        [EnumMember]
        Party_Acoounts = 93,

        /// <summary>
        /// Филиал банка.
        /// </summary>
        [EnumMember]
        Party_Branches = 94,

        /// <summary>
        /// Тип контрагента типа «Клиент».
        /// </summary>
        [EnumMember]
        Party_ClientTypes = 95,

        /// <summary>
        /// Пункт сбора инкассации контрагента.
        /// </summary>
        [EnumMember]
        Party_CollectionPoints = 96,

        /// <summary>
        /// Модель оборудования, закрепленного за контрагентом.
        /// </summary>
        [EnumMember]
        Party_EquipmentModels = 97,

        /// <summary>
        /// Район обслуживания контрагента типа «Банк».
        /// </summary>
        [EnumMember]
        Party_RecZones = 98,

        /// <summary>
        /// Бригада инкассаторов контрагента типа «УО банка».
        /// </summary>
        [EnumMember]
        Party_Teams = 99,

        /// <summary>
        /// Инкассатор контрагента типа «УО банка».
        /// </summary>
        [EnumMember]
        Party_Staffs = 100,

        /// <summary>
        /// Символ.
        /// </summary>
        [EnumMember]
        Symbols = 110
    }
}
