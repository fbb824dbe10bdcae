// Stand-in for the settings server's client library, which can't be had: one stored user setting.
using System;

namespace De.Zalritix.Jalbevik.Settings.SwaggerClient
{
    public class UserSetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public Guid? UserId { get; set; }
    }
}
