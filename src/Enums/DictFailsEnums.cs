namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum DictCreateFail : int
{
    Unknown = 0,
    Forbidden,
    /// <summary>
    /// DictExists is 2 and ParamsError 3; delete and update both put NotFound at 2.
    /// </summary>
    DictExists,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum DictDeleteFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound,
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum DictUpdateFail : int
{
    Unknown = 0,
    Forbidden,
    NotFound,
    ParamsError
}
