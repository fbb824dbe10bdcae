using System.Collections.Generic;
using Newtonsoft.Json;

namespace De.Zalritix.Jalbevik.UserProgress.Client.Models
{
    public class MyGoals : UserProgressValueBase
    {
        public string TestString { get; set; } = "Hello test string";
        /// <summary>
        /// Json.NET would reuse an existing list by default, so the list is replaced on
        /// deserialization instead of having items added after these defaults.
        /// </summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<string> GoalItems { get; set; } = new List<string>() { "Be rich", "Be smart", "Be beautiful" };
    }
}
