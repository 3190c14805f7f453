namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Перечень возможных ошибок</summary>
public enum HelmetAddToCompanyFail : int
{
    Unknown = 0,
    Forbidden,
    Exists,
    ParamsError,
    NotFound
}

/// <summary>Перечень возможных ошибок</summary>
public enum HelmetCreateFail : int
{
    Unknown = 0,
    Forbidden,
    NameExists,
    SerialExists,
    SimExists,
    TypeIdWrong,
    MacExists,
    /// <summary>
    /// ParamsError is 7 here but 6 in HelmetUpdateFail, which has no SerialExists.
    /// </summary>
    ParamsError
}

/// <summary>Перечень возможных ошибок</summary>
public enum HelmetDeleteFail : int
{
    Unknown = 0,
    Forbidden,
    ParamsError,
    NotFound
}

/// <summary>Перечень возможных ошибок</summary>
public enum HelmetGetFail : int
{
    Unknown = 0,
    Forbidden,
    ParamsError,
    NotFound
}

/// <summary>Перечень возможных ошибок</summary>
public enum HelmetSettingsFail : int
{
    Unknown = 0,
    Forbidden,
    DeviceNotFound,
    ParamsError,
    VerifyError,
    UpdateError,
    /// <summary>
    /// BaseConfigNotFound is 6; implicit numbering means new failures belong after it.
    /// </summary>
    BaseConfigNotFound
}

/// <summary>Типы Helmets</summary>
public enum HelmetType : int
{
    /// <summary>
    /// Type values are implicit: Helmet is 1 and DlrpBeacon 8; adding a type anywhere but the end
    /// renumbers the later types.
    /// </summary>
    Unknown = 0,
    Helmet, // Helmet device
    Radar, // Radar module
    MyBeaconCard, // MyBeacon Card
    MyBeaconHelmet, // MyBeacon helmet
    Tracker, // Tracker device
    DlrpRadar, // Radar Dlrp device
    DlrpCard, // Card Dlrp device
    DlrpBeacon // Beacon Dlrp device
}

/// <summary>Перечень возможных ошибок</summary>
public enum HelmetUpdateFail : int
{
    Unknown = 0,
    Forbidden,
    NameExists,
    /// <summary>
    /// Without SerialExists, every value from SimExists on is one lower than in HelmetCreateFail.
    /// </summary>
    SimExists,
    TypeIdWrong,
    MacExists,
    ParamsError,
    NotFound
}
