// Stand-in for FFImageLoading.Transformations' CircleTransformation (a phone package): the settings of a round image.
namespace FFImageLoading.Transformations
{
    /// <summary>
    /// Cuts the image to a circle with a border of the given width and colour (a hex text such as
    /// "#DEDEDE").
    /// </summary>
    public class CircleTransformation : ITransformation
    {
        public double BorderSize { get; set; }

        public string BorderHexColor { get; set; }
    }
}
