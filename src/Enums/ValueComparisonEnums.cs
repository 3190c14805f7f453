namespace Server.Helmets.Broker.SDK.Enums;

/// <summary>Тип сравнения значений</summary>
public enum ValueComparison : int
{
    /// <summary>
    /// IsLessThan is 0, so an unset comparison means less-than; there is no equality option.
    /// </summary>
    IsLessThan,
    IsGreaterThan
}
