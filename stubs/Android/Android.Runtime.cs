// Stands in for the device: the runtime hook the Resource designer parts call.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// On a phone this maps the ids of library resources onto the app's; here the app is the only
        /// package, so its ids stand as they are.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
