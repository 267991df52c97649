/*
 * Holds one subscription in snake_case properties matching the store's JSON keys; its three dates
 * are nullable, so any of them may be absent.
 */
using System;

namespace valmebex.WooCommerceNET.Subscriptions.v1
{
  public class Subscription
  {
    public long id { get; set; }
    public long customer_id { get; set; }
    public string status { get; set; }
    public string billing_period { get; set; }
    public int billing_interval { get; set; }
    public DateTime? start_date { get; set; }
    public DateTime? next_payment_date { get; set; }
    public DateTime? end_date { get; set; }
  }
}
