// Stand-in for QuestPDF's layout engine: a tree of elements laid out top-down and drawn on PDFsharp pages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.WPFonts;
using QuestPDF.Infrastructure;

namespace QuestPDF.Drawing
{
    /// <summary>
    /// The page being drawn on and the content area inside the margin of every page.
    /// </summary>
    internal class Canvas : IDisposable
    {
        private readonly PdfDocument _document;
        private readonly double _margin;

        public Canvas(PdfDocument document, double margin)
        {
            _document = document;
            _margin = margin;
            NewPage();
        }

        public PdfPage Page { get; private set; }

        public XGraphics Graphics { get; private set; }

        public double Left => _margin;

        public double Top => _margin;

        public double Bottom => Page.Height.Point - _margin;

        public double Width => Page.Width.Point - 2 * _margin;

        public void NewPage()
        {
            Graphics?.Dispose();
            Page = _document.AddPage();
            Graphics = XGraphics.FromPdfPage(Page);
        }

        public void Dispose() => Graphics?.Dispose();

        /// <summary>
        /// "#RRGGBB" as a colour.
        /// </summary>
        public static XColor ParseColor(string hex)
        {
            var rgb = int.Parse(hex.TrimStart('#'), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return XColor.FromArgb((rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
        }
    }

    /// <summary>
    /// Every family resolves to the Segoe WP face that ships inside PDFsharp, so text draws the
    /// same on every machine whatever fonts it has installed.
    /// </summary>
    internal class PackagedFontResolver : IFontResolver
    {
        private const string FaceName = "SegoeWP";
        private static readonly object _lock = new object();

        public static void Register()
        {
            lock (_lock)
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new PackagedFontResolver();
                }
            }
        }

        /// <summary>
        /// Bold and italic requests get the same regular face as well, so no weight or slant ever
        /// shows, unlike QuestPDF, which draws the style that the text asks for.
        /// </summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) => new FontResolverInfo(FaceName);

        public byte[] GetFont(string faceName) => FontDataHelper.SegoeWP;
    }

    internal abstract class Element
    {
        /// <summary>
        /// Height the element needs at this width.
        /// </summary>
        public abstract double Measure(Canvas canvas, double width);

        /// <summary>
        /// Paints the element into the given area of the current page.
        /// </summary>
        public abstract void Paint(Canvas canvas, double x, double y, double width, double height);

        /// <summary>
        /// Width the content takes when it need not fill <paramref name="width"/>.
        /// </summary>
        public virtual double NaturalWidth(Canvas canvas, double width) => width;

        /// <summary>
        /// Paints the element at y, first moving to a new page when it does not fit in what is
        /// left of this one; returns the y below it. Elements made of parts break between them.
        /// </summary>
        public virtual double Draw(Canvas canvas, double x, double y, double width)
        {
            var height = Measure(canvas, width);
            // An element that does not fit is moved whole to the next page; only stacks and
            // decorations break between their parts, through their own Draw. A text therefore
            // never splits between its lines, unlike QuestPDF, which breaks text across pages line
            // by line. An element taller than a whole page starts at the top of a new page and is
            // painted past the bottom margin with no error, unlike QuestPDF, which reports content
            // that can never fit as a layout exception.
            if (y + height > canvas.Bottom && y > canvas.Top)
            {
                canvas.NewPage();
                y = canvas.Top;
            }

            Paint(canvas, x, y, width, height);
            return y + height;
        }
    }

    /// <summary>
    /// A slot holding one element, or nothing.
    /// </summary>
    internal class Container : Element, IContainer
    {
        public Element Child { get; set; }

        public override double Measure(Canvas canvas, double width) => Child?.Measure(canvas, width) ?? 0;

        public override void Paint(Canvas canvas, double x, double y, double width, double height) => Child?.Paint(canvas, x, y, width, height);

        public override double NaturalWidth(Canvas canvas, double width) => Child?.NaturalWidth(canvas, width) ?? 0;

        public override double Draw(Canvas canvas, double x, double y, double width) => Child?.Draw(canvas, x, y, width) ?? y;
    }

    /// <summary>
    /// Padding, border, background, right alignment or a web link around an inner container.
    /// </summary>
    internal class Box : Element
    {
        public Container Inner { get; } = new Container();

        public double PaddingTop { get; set; }

        public double PaddingRight { get; set; }

        public double PaddingBottom { get; set; }

        public double PaddingLeft { get; set; }

        public double BorderWidth { get; set; }

        public string BackgroundColor { get; set; }

        public bool AlignRight { get; set; }

        public string Link { get; set; }

        public override double Measure(Canvas canvas, double width)
        {
            return PaddingTop + Inner.Measure(canvas, width - PaddingLeft - PaddingRight) + PaddingBottom;
        }

        public override double NaturalWidth(Canvas canvas, double width)
        {
            return PaddingLeft + Inner.NaturalWidth(canvas, width - PaddingLeft - PaddingRight) + PaddingRight;
        }

        public override void Paint(Canvas canvas, double x, double y, double width, double height)
        {
            if (BackgroundColor != null)
            {
                canvas.Graphics.DrawRectangle(new XSolidBrush(Canvas.ParseColor(BackgroundColor)), x, y, width, height);
            }

            var innerX = x + PaddingLeft;
            var innerWidth = width - PaddingLeft - PaddingRight;
            if (AlignRight)
            {
                var natural = Inner.NaturalWidth(canvas, innerWidth);
                innerX += innerWidth - natural;
                innerWidth = natural;
            }

            Inner.Paint(canvas, innerX, y + PaddingTop, innerWidth, height - PaddingTop - PaddingBottom);

            if (BorderWidth > 0)
            {
                canvas.Graphics.DrawRectangle(new XPen(XColors.Black, BorderWidth), x, y, width, height);
            }

            if (Link != null)
            {
                var area = canvas.Graphics.Transformer.WorldToDefaultPage(new XRect(x, y, width, height));
                canvas.Page.AddWebLink(new PdfRectangle(area), Link);
            }
        }

        public override double Draw(Canvas canvas, double x, double y, double width)
        {
            if (BorderWidth > 0 || BackgroundColor != null || AlignRight || Link != null)
            {
                return base.Draw(canvas, x, y, width);
            }

            y = Inner.Draw(canvas, x + PaddingLeft, y + PaddingTop, width - PaddingLeft - PaddingRight);
            return y + PaddingBottom;
        }
    }

    /// <summary>
    /// Text wrapped at spaces (a word wider than the line at its characters), one line per
    /// newline at least; an empty text takes one empty line.
    /// </summary>
    internal class TextElement : Element
    {
        private readonly string _text;
        private readonly TextStyle _style;

        public TextElement(string text, TextStyle style)
        {
            _text = text ?? string.Empty;
            _style = style;
        }

        /// <summary>
        /// Only the style's family, size and colour are used here, and the face is always regular,
        /// unlike QuestPDF, which also applies weight and italics.
        /// </summary>
        private XFont Font => new XFont(_style.FontFamily, _style.FontSize, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.WinAnsi));

        public override double Measure(Canvas canvas, double width) => Lines(canvas, width).Count * Font.GetHeight();

        public override double NaturalWidth(Canvas canvas, double width)
        {
            return Lines(canvas, width).Max(line => canvas.Graphics.MeasureString(line, Font).Width);
        }

        public override void Paint(Canvas canvas, double x, double y, double width, double height)
        {
            var font = Font;
            var brush = new XSolidBrush(Canvas.ParseColor(_style.FontColor));
            var lineHeight = font.GetHeight();
            foreach (var line in Lines(canvas, width))
            {
                canvas.Graphics.DrawString(line, font, brush, new XRect(x, y, width, lineHeight), XStringFormats.TopLeft);
                y += lineHeight;
            }
        }

        private List<string> Lines(Canvas canvas, double width)
        {
            var font = Font;
            bool Fits(string text) => canvas.Graphics.MeasureString(text, font).Width <= width;

            var lines = new List<string>();
            foreach (var paragraph in _text.Split('\n'))
            {
                var line = string.Empty;
                foreach (var word in paragraph.Split(' '))
                {
                    var candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && !Fits(candidate))
                    {
                        lines.Add(line);
                        candidate = word;
                    }

                    line = candidate;
                    while (line.Length > 1 && !Fits(line))
                    {
                        var length = line.Length - 1;
                        while (length > 1 && !Fits(line.Substring(0, length)))
                        {
                            length--;
                        }

                        lines.Add(line.Substring(0, length));
                        line = line.Substring(length);
                    }
                }

                lines.Add(line);
            }

            return lines;
        }
    }

    /// <summary>
    /// Items one below the other; a page may break between them.
    /// </summary>
    internal class StackElement : Element
    {
        private readonly List<Container> _items = new List<Container>();

        public Container Add()
        {
            var item = new Container();
            _items.Add(item);
            return item;
        }

        public override double Measure(Canvas canvas, double width) => _items.Sum(item => item.Measure(canvas, width));

        public override double NaturalWidth(Canvas canvas, double width) => _items.Select(item => item.NaturalWidth(canvas, width)).DefaultIfEmpty(0).Max();

        public override void Paint(Canvas canvas, double x, double y, double width, double height)
        {
            foreach (var item in _items)
            {
                var itemHeight = item.Measure(canvas, width);
                item.Paint(canvas, x, y, width, itemHeight);
                y += itemHeight;
            }
        }

        public override double Draw(Canvas canvas, double x, double y, double width)
        {
            foreach (var item in _items)
            {
                y = item.Draw(canvas, x, y, width);
            }

            return y;
        }
    }

    /// <summary>
    /// Columns side by side, each taking its share of the width by its relative size; all as high
    /// as the highest.
    /// </summary>
    internal class RowElement : Element
    {
        private readonly List<KeyValuePair<float, Container>> _columns = new List<KeyValuePair<float, Container>>();

        public Container AddColumn(float size)
        {
            var column = new Container();
            _columns.Add(new KeyValuePair<float, Container>(size, column));
            return column;
        }

        public override double Measure(Canvas canvas, double width)
        {
            return Columns(width).Select(column => column.Value.Measure(canvas, column.Key)).DefaultIfEmpty(0).Max();
        }

        public override void Paint(Canvas canvas, double x, double y, double width, double height)
        {
            foreach (var column in Columns(width))
            {
                column.Value.Paint(canvas, x, y, column.Key, height);
                x += column.Key;
            }
        }

        private IEnumerable<KeyValuePair<double, Container>> Columns(double width)
        {
            var total = _columns.Sum(column => column.Key);
            return _columns.Select(column => new KeyValuePair<double, Container>(width * column.Key / total, column.Value));
        }
    }

    /// <summary>
    /// A header above the content.
    /// </summary>
    internal class DecorationElement : Element
    {
        public Container Header { get; } = new Container();

        public Container Content { get; } = new Container();

        public override double Measure(Canvas canvas, double width) => Header.Measure(canvas, width) + Content.Measure(canvas, width);

        public override void Paint(Canvas canvas, double x, double y, double width, double height)
        {
            var headerHeight = Header.Measure(canvas, width);
            Header.Paint(canvas, x, y, width, headerHeight);
            Content.Paint(canvas, x, y + headerHeight, width, height - headerHeight);
        }

        public override double Draw(Canvas canvas, double x, double y, double width)
        {
            y = Header.Draw(canvas, x, y, width);
            return Content.Draw(canvas, x, y, width);
        }
    }
}
