// Stand-in for QuestPDF's TextStyle: font family, size and colour of a text, each change giving a new style.
namespace QuestPDF.Infrastructure
{
    public class TextStyle
    {
        /// <summary>
        /// 12 point black text.
        /// </summary>
        public static TextStyle Default => new TextStyle();

        internal string FontFamily { get; private set; } = "Helvetica";

        internal float FontSize { get; private set; } = 12;

        /// <summary>
        /// Hex colour "#RRGGBB".
        /// </summary>
        internal string FontColor { get; private set; } = "#000000";

        public TextStyle FontType(string family) => With(style => style.FontFamily = family);

        public TextStyle Color(string color) => With(style => style.FontColor = color);

        public TextStyle Size(float size) => With(style => style.FontSize = size);

        private TextStyle With(System.Action<TextStyle> change)
        {
            var copy = (TextStyle)MemberwiseClone();
            change(copy);
            return copy;
        }
    }
}
