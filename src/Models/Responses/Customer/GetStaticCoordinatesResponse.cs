using System;
using System.Collections.Generic;

namespace Server.Helmets.Broker.SDK.Models.Responses.Customer
{
    /// <summary>
    /// Перечень координат недвижимых маячков
    /// </summary>
    public sealed class StaticCoordinatesRangeResponse
    {
        /// <summary>
        /// Перечень координат недвижимых маячков
        /// </summary>
        public StaticCoordinatesResponse[] Data { get; set; }
        /// <summary>
        /// Общее количество
        /// </summary>
        public int Total { get; set; }
        /// <summary>
        /// Перечень шлемов с недвижимыми маячками, где ключ - серийный номер
        /// </summary>
        public Dictionary<long, HelmetSimpleResponse> HelmetsDict { get; set; }
    }

    /// <summary>
    /// Координаты недвижимого маячка
    /// </summary>
    public sealed class StaticCoordinatesResponse
    {
        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Серийный номер шлема по id шлема во внешней базе (не свой шлем)
        /// </summary>
        public long Serial { get; set; }
        /// <summary>
        /// Долгота
        /// </summary>
        public double Lon { get; set; }
        /// <summary>
        /// Широта
        /// </summary>
        public double Lat { get; set; }
        /// <summary>
        /// Высота над уровнем моря
        /// </summary>
        public int? Z { get; set; }
        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTimeOffset TrCreated { get; set; }
        /// <summary>
        /// Идентификатор пользователя, создавшего
        /// </summary>
        public int TrCreatorId { get; set; }
    }
}
