namespace Fendezo.Soldavik.Core.Login
{
    /// <summary>
    /// Режим проверки соединения
    /// </summary>
    public enum ConnectionValidateMode
    {
        /// <summary>
        /// Полная проверка соединения
        /// </summary>
        Database,

        /// <summary>
        /// Проверка при создании базы
        /// </summary>
        DatabaseSetup,

        /// <summary>
        /// Проверка сервера без указания базы
        /// </summary>
        Server,

        /// <summary>
        /// Проверка сервера без указания базы
        /// </summary>
        ServerWithoutDatabase,
        /// <summary>
        /// Checks the connection used for language setup.
        /// </summary>
        LanguageSetup,
        /// <summary>
        /// Checks the connection used for updates.
        /// </summary>
        Updates
    }
}
