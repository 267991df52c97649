// Stand-in for the WooCommerceNET package: only the members WcObjectEx calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace WooCommerceNET
{
  public enum RequestMethod
  {
    GET
  }

  public class RestAPI
  {
    private static readonly HttpClient client = new HttpClient();
    private readonly string url;

    public RestAPI(string url)
    {
      this.url = url;
    }

    public string DateTimeFormat { get; set; } = "yyyy-MM-ddTHH:mm:ss";

    /// <summary>
    /// Sends a GET whatever method is given, ignores requestBody and adds no credentials, unlike
    /// the library.
    /// </summary>
    public Task<string> SendHttpClientRequest<T>(string endpoint, RequestMethod method, T requestBody, Dictionary<string, string> parms)
    {
      var query = string.Join("&", parms.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value)));
      return client.GetStringAsync(url + endpoint + "?" + query);
    }
  }
}

namespace WooCommerceNET.WooCommerce.v1
{
  public class WCObject
  {
    public WCObject(RestAPI api)
    {
      API = api;
    }

    protected RestAPI API { get; }
  }
}
