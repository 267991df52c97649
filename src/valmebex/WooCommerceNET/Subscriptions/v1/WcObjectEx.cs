/*
 * Extends the WooCommerce v1 client with a lookup of one customer's subscriptions. It copies the
 * optional query parameters and adds the customer id. It then sends a GET to the "subscriptions"
 * endpoint and turns the raw JSON reply into an array, parsing dates with the API's own date
 * format.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Newtonsoft.Json;
using WooCommerceNET;

namespace valmebex.WooCommerceNET.Subscriptions.v1
{
  public class WcObjectEx : global::WooCommerceNET.WooCommerce.v1.WCObject
  {
    public WcObjectEx([NotNull] RestAPI api) : base(api) { }

    /// <exception cref="JsonReaderException"/>
    [NotNull, ItemCanBeNull, MustUseReturnValue]
    public async Task<Subscription[]> GetSubscriptionsByCustomer(long customerId, [CanBeNull] Dictionary<string, string> parms = null)
    {
      // A copy carries "customer", so the caller's dictionary stays as it was.
      parms = parms == null ? new Dictionary<string, string>(1) : new Dictionary<string, string>(parms);
      // The invariant culture keeps the id as plain digits, for example 1234 becomes "1234" with
      // no group separators.
      parms["customer"] = customerId.ToString(CultureInfo.InvariantCulture);

      // A GET carries no body, so an empty string is sent as the payload.
      var response = await API.SendHttpClientRequest<string>("subscriptions", RequestMethod.GET, string.Empty, parms).ConfigureAwait(false);
      return deserialize<Subscription[]>(response);
    }

    [CanBeNull, Pure]
    private T deserialize<T>([CanBeNull] string json)
    {
      // The settings are built on each call from API.DateTimeFormat, so date strings in the reply
      // are parsed in the format the API is set to.
      var settings = new JsonSerializerSettings {
        DateFormatString = API.DateTimeFormat
      };

      return JsonConvert.DeserializeObject<T>(json, settings);
    }
  }
}
