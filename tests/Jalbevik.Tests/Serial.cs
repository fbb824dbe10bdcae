// Tests share static state (Xamarin.Forms' Device, Application.Current, Splat's Locator, the host's
// console): they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
