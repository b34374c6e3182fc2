namespace IxvaTec.WellKnownBusinessObjects.Directories
{
    /// <summary>
    /// This enum is not a data contract, so it cannot travel as a member of a serialized contract.
    /// </summary>
    public enum UnitInitializationMode
    {
        Branch,   // Филиал/отделение банка
        CashCenter, // Центр обработки (инкассации)
        Cit,         // Бюро перевозки
    }
}
