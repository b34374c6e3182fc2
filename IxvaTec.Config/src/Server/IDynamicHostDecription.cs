namespace IxvaTec.Config.Server
{
    /// <summary>
    /// Внутренний интерфейс для инициализации динамических хостов
    /// </summary>
    public interface IDynamicHostDecription
    {
        /// <summary>
        /// Both the service and contract types are given as strings, not as Type objects.
        /// </summary>
        string HostName { get; set; }
        string ServiceType { get; set; }
        string ContractType { get; set; }
        bool UseDiBehavior { get; set; }
        bool UseFlatSchemaExport { get; set; }
    }
}
