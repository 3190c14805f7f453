using System.ComponentModel.DataAnnotations;

namespace Server.Helmets.Broker.SDK.Models.Requests.Manager;

/// <summary>
/// Запрос метода создания компании
/// </summary>
public class CompanyCreateRequest
{
    /// <summary>
    /// Идентификатор администратора
    /// </summary>
    public int UserId { get; set; }

    /// <summary>
    /// Название компании
    /// </summary>
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// Идентификатор роли режима подтверждения состояния<br/>
    /// Если 0, то берется роль по умолчанию
    /// </summary>
    public int RoleId { get; set; }

    /// <summary>
    /// Идентификатор родительской компании
    /// </summary>
    public int ParentCompanyId { get; set; }

    /// <summary>
    /// Конфиг источника состояния
    /// </summary>
    public Enums.StateSource StateSource { get; set; }
}
