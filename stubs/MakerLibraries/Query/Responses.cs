// Stand-in for the response models of the maker's Server.Helmets.Query.SDK (not served by any registry):
// the SDK only names these types and reads none of their members.
namespace Server.Helmets.Query.SDK.Models.Responses;

public class HelmetActivityItem
{
}

public class HelmetActivityCompactItem
{
}

public class GroupActivityItem
{
}

public class GroupActivityResponse
{
}

public class TimezoneResponse
{
}

public class HelmetTracksGeoJSONResponse
{
}

public class HelmetEventsResponse
{
}

public class HelmetConditionItemResponse<T>
{
}

public class HelmetConditionsResponse
{
}

public class HelmetConditionsBaseResponse
{
}

public class IncidentProperties
{
}

public class HelmetGeofencesActivityResponse
{
}

public class HelmetActivityResponse
{
}

public class HelmetActivityCompactResponse
{
}

public class GeofencesActivityResponse
{
}

public class AnalogTimelinesResponse
{
}
