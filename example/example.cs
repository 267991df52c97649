/*
 * Prints each subscription of the customer whose id is the second argument, as fetched from the
 * store at the URL given first.
 */
#:project ../src/Subscriptions.csproj
using valmebex.WooCommerceNET.Subscriptions.v1;
using WooCommerceNET;

var shop = new WcObjectEx(new RestAPI(args[0]));
foreach (var s in await shop.GetSubscriptionsByCustomer(long.Parse(args[1])))
{
  Console.WriteLine($"{s.id} {s.status} every {s.billing_interval} {s.billing_period}, next payment {s.next_payment_date:yyyy-MM-dd}");
}
