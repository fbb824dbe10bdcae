// The phone's stand-in: runs the app headless (see README).
using Jalbevik.Host;

using (var host = AppHost.Start())
{
    host.Run();
}
