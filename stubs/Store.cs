// Stand-in for a WooCommerce store: answers GET <prefix>subscriptions?customer=N.
using System.Net;
using System.Text;
using System.Text.Json;

public static class Store
{
  public static async Task Serve(string prefix, string subscriptionsJson)
  {
    var listener = new HttpListener();
    listener.Prefixes.Add(prefix);
    listener.Start();
    var subscriptions = JsonDocument.Parse(subscriptionsJson).RootElement.EnumerateArray();
    while (true)
    {
      var context = await listener.GetContextAsync();
      var customer = context.Request.QueryString["customer"];
      // Filters by customer alone; status and other query parameters, which the real store
      // applies, are ignored.
      var found = subscriptions.Where(s => s.GetProperty("customer_id").ToString() == customer).Select(s => s.GetRawText());
      context.Response.StatusCode = context.Request.Url!.AbsolutePath.EndsWith("/subscriptions") ? 200 : 404;
      await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes("[" + string.Join(",", found) + "]"));
      context.Response.Close();
    }
  }

  public static Task Main(string[] args) => Serve(args[0], File.ReadAllText(args[1]));
}
