using System.Collections.Generic;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer
{
    /// <summary>
    /// Перечень ограничений запросов извне
    /// </summary>
    public class RequestLimitsResponse
    {
        /// <summary>
        /// Перечень ограничений запросов извне
        /// </summary>
        public List<RequestLimitResponse> Data { get; set; }
        /// <summary>
        /// Количество
        /// </summary>
        public int Count { get; set; }
    }

    /// <summary>
    /// Ограничение запросов извне-запись
    /// </summary>
    public class RequestLimitResponse : RequestLimitItem
    {        
        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Перечень групп ограничений запросов извне
    /// </summary>
    public class RequestLimitsGroupResponse
    {
        /// <summary>
        /// Идентификатор пользователя, для кого выдаются ограничения
        /// </summary>
        public int TargetUserId { get; set; }
        /// <summary>
        /// Перечень групп ограничений запросов извне
        /// </summary>
        public List<RequestLimitGroupItem> Data { get; set; }
        /// <summary>
        /// Количество
        /// </summary>
        public int Count { get; set; }
    }
}
