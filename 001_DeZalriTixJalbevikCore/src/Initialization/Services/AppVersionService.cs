using System;
using System.Reflection;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Services
{
    /// <summary>
    /// The installed app version is the version of this app assembly.
    /// </summary>
    public class AppVersionService : BaseAppVersionService
    {
        public override Version AppVersion => typeof(AppVersionService).GetTypeInfo().Assembly.GetName().Version;
    }
}
