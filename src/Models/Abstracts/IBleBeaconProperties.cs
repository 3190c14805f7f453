namespace Server.Helmets.Broker.SDK.Models.Abstracts;

/// <summary>Информация о маяке</summary>
public interface IBleBeaconProperties
{
    /// <summary>Идентификатор записи</summary>
    long Id { get; set; }

    /// <summary>Наименование</summary>
    string Name { get; set; }

    /// <summary>Идентификатор маяка</summary>
    Guid ReferenceId { get; set; }
}
