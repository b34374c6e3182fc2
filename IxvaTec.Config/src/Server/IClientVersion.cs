namespace IxvaTec.Config.Server
{
    /// <summary>
    /// Внутренний интерфейс, использутеся для настроек версии клиента билинга
    /// </summary>
    public interface IClientVersion
    {
        /// <summary>
        /// A client identifier paired with the minimum client version string.
        /// </summary>
        string Client { get; set; }
        string MinClientVersion { get; set; }
    }
}
