namespace IxvaTec.Config.Server
{
    /// <summary>
    /// Настрйоки - генерировать БД или обновлять при запуске
    /// </summary>
    public enum DatabaseGenerationType
    {
        /// <summary>
        /// Ничего не делать
        /// </summary>
        None = 0,  
        /// <summary>
        /// Создать новую БД, удалив старую если она была
        /// </summary>
        Create = 1, 
        /// <summary>
        /// Обновить БД до требующихся схем, иначе не обновлять
        /// </summary>
        Update = 2,
        /// <summary>
        /// Экспортировать схему БД в файл
        /// </summary>
        Export = 3,
        /// <summary>
        /// Удалить БД
        /// </summary>
        Drop = 4,
    }
}
