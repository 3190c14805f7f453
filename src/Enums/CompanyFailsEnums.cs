/*
 * Failure codes for company and company-report operations, and the company roles; implicit values
 * follow member order, so NotFound is 5 on company delete, 2 on report delete and 4 on company
 * update, while Forbidden is 1 in each.
 */
namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum CompanyCreateFail : int
{
    Unknown = 0,
    Forbidden,
    NameExists,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum CompanyDeleteFail : int
{
    Unknown = 0,
    Forbidden,
    /// <summary>
    /// Delete can fail on dependent users (2) or helmets (3) before ParamsError at 4.
    /// </summary>
    HasUsersDependency,
    HasHelmetsDependency,
    ParamsError,
    NotFound
}

/// <summary>Перечень возможных ошибок</summary>
public enum CompanyReportCreateFail : int
{
    Unknown = 0,
    Forbidden,
    ParamsError,
    Exists
}

/// <summary>Перечень возможных ошибок</summary>
public enum CompanyReportDeleteFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum CompanyReportUpdateFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound,
    ParamsError,
    Exists
}

/// <summary>Роли компаний</summary>
public enum CompanyRole : int
{
    Unknown = 0,

    /// <summary>
    /// Roles carry explicit values 1 to 3, so reordering members keeps their numbers.
    /// </summary>
    Admin = 1,

    Distributor = 2,

    Customer = 3
}

/// <summary>Перечень возможных ошибок</summary>
public enum CompanyUpdateFail : int
{
    Unknown = 0,
    Forbidden,
    NameExists,
    ParamsError,
    NotFound,
    VerifyError
}
