namespace Server.Helmets.Broker.SDK.Models.Responses.Customer
{
    /// <summary>
    /// Информация конфигурации, необходимая для запуска клиентского приложения
    /// </summary>
    public class UserConfigResponse
    {
        /// <summary>
        /// Идентификатор пользователя
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Конфигурация
        /// </summary>
        public object Config { get; set; }
    }
}
