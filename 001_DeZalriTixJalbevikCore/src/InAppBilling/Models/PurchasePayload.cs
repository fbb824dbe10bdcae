/*
 * JSON payload carrying the purchasing user's id under the key purchaseUserId.
 */
using Newtonsoft.Json;
using System;

namespace De.ZalriTix.Jalbevik.Core.InAppBilling.Models
{
    public class PurchasePayload
    {
        [JsonProperty("purchaseUserId")]
        public Guid PurchaseUserId { get; set; }
    }
}
