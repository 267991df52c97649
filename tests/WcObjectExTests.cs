/*
 * Serves two subscriptions locally, then queries customers 7 and 8 with a status filter and a
 * day-first date format. It expects one subscription each, with 05.01.2027 read as 5 January 2027
 * and an empty date read as null.
 */
using System.Net;
using System.Net.Sockets;
using valmebex.WooCommerceNET.Subscriptions.v1;
using WooCommerceNET;
using Xunit;

public class WcObjectExTests
{
  [Fact]
  public async Task GetSubscriptionsByCustomerReturnsThatCustomersOnly()
  {
    var free = new TcpListener(IPAddress.Loopback, 0);
    free.Start();
    var url = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/";
    free.Stop();
    _ = Store.Serve(url, """[{"id":1,"customer_id":7,"end_date":"05.01.2027"},{"id":2,"customer_id":8,"end_date":""}]""");
    var shop = new WcObjectEx(new RestAPI(url) { DateTimeFormat = "dd.MM.yyyy" });
    var parms = new Dictionary<string, string> { ["status"] = "active" };

    var found = Assert.Single(await shop.GetSubscriptionsByCustomer(7, parms));
    Assert.Equal(new DateTime(2027, 1, 5), found.end_date);
    found = Assert.Single(await shop.GetSubscriptionsByCustomer(8, parms));
    Assert.Null(found.end_date);
    // The queries must leave the caller's dictionary holding only its status entry.
    Assert.Single(parms);
  }
}
