// Stand-in for the enums of the maker's Server.Helmets.Query.SDK (not served by any registry):
// the SDK only names these types and reads none of their members.
namespace Server.Helmets.Query.SDK.Enums;

public enum IncidentType
{
    Unknown = 0
}

public enum HelmetCondition
{
    Unknown = 0
}

public enum BoolCondition
{
    Unknown = 0
}

public enum MotionState
{
    Unknown = 0
}

public enum OnlineCondition
{
    Unknown = 0
}

public enum MetricsPermissibleValue
{
    Unknown = 0
}
