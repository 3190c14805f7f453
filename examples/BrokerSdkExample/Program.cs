// Calls the Helmets Broker at the address given as the argument, as a user of the SDK does:
// dotnet run --project examples/BrokerSdkExample -- http://127.0.0.1:5080
using Server.Helmets.Broker.SDK.Concrete.Customer;
using Server.Helmets.Broker.SDK.Enums;
using Server.Helmets.Broker.SDK.Models.Requests.Customer;
using Server.Helmets.Broker.SDK.Models.Requests.Manager;
using Server.Lib.ApiInteraction.Abstract;
using Server.Lib.ApiInteraction.Concrete;

var broker = args[0];
var caller = new Caller();

var companies = new CompaniesClient(broker, caller);
var company = await companies.CreateAsync(new CompanyCreateRequest { UserId = 1, Name = "Acme" });
Console.WriteLine($"Created company: {company.Name} (id {company.Id})");

var helmets = new HelmetsClient(broker, caller, new HttpClientSettings { Timeout = 30 });
var helmet = await helmets.RegisterAsync(new HelmetCreateRequest { UserId = 1, Serial = 1001, Name = "Helmet 1001" });
Console.WriteLine($"Registered helmet 1001: id {helmet.Id}, owner {helmet.TrOwnerId}");

try
{
    await companies.CreateAsync(new CompanyCreateRequest { UserId = 0, Name = "Acme" });
}
catch (ApiException<CompanyCreateFail> failure)
{
    Console.WriteLine($"Creating a company with no acting user failed: {failure.Fail} ({(int)failure.StatusCode})");
}

companies.Dispose();
helmets.Dispose();

// The caller's request context, which the SDK hands on without reading it.
internal class Caller : IRequestContainer
{
}
