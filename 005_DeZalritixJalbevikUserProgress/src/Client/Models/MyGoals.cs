using System.Collections.Generic;

namespace De.Zalritix.Jalbevik.UserProgress.Client.Models
{
    public class MyGoals : UserProgressValueBase
    {
        public string TestString { get; set; } = "Hello test string";
        /// <summary>
        /// Json.NET reuses an existing list by default, so deserialized items may be added after
        /// these defaults.
        /// </summary>
        public List<string> GoalItems { get; set; } = new List<string>() { "Be rich", "Be smart", "Be beautiful" };
    }
}
