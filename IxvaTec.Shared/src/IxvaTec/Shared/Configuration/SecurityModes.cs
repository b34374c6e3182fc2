namespace IxvaTec.Shared.Configuration
{
    /// <summary>
    /// Режим безопасности; в конфигурации по умолчанию нулевое значение.
    /// </summary>
    public enum SecurityModes
    {
        Default = 0
    }
}
