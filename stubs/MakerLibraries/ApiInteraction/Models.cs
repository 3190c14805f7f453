// Stand-in for the maker's Server.Lib.ApiInteraction library (not served by any registry):
// the paging models that the SDK's requests and list answers derive from.
namespace Server.Lib.ApiInteraction.Models;

public class DataRangeRequest
{
    public int Skip { get; set; }

    public int Take { get; set; }
}

public class DataRangeResponse<T>
{
    public List<T> Data { get; set; }

    public int Count { get; set; }
}
