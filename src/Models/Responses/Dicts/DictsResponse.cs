/*
 * Output shapes for dictionary entries: one is a string-keyed map of untyped values, the other a
 * list of rows holding id, dictionary name, company, key and value.
 */
namespace Server.Helmets.Broker.SDK.Models.Responses.Dicts
{
    public class DictsResponse
    {
        public Dictionary<string, object> Data { get; set; }
        public int Count { get; set; }
    }
    public class DictsListResponse
    {
        public List<DictResponse> Data { get; set; }
        public int Count { get; set; }
    }
    public class DictResponse
    {
        public int Id { get; set; }
        public string Dictionary { get; set; }
        public int CompanyId { get; set; }
        public string Key { get; set; }
        public object Value { get; set; }
    }
}
