namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    using De.ZalriTix.Jalbevik.Core.Localization;

    using ReactiveUI;

    using Splat;
    using Widgets.Views.Base;

    using Xamarin.Forms;

    /// <inheritdoc />
    /// <summary>
    ///     Video widget view.
    /// </summary>
    public partial class VideoWidget : BaseWidgetView
    {
        /// <inheritdoc />
        /// <summary>
        ///     Initializes a new instance of the video widget.
        /// </summary>
        public VideoWidget()
        {
            // Loads the XAML layout: the black video area and the play button bound to
            // OnPlayPressedCommand.
            this.InitializeComponent();
        }
    }
}
