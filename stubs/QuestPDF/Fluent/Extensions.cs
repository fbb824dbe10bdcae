// Stand-in for QuestPDF's fluent extensions: container decorations, text, page composition and GeneratePdf through PDFsharp.
using System;
using PdfSharp.Pdf;
using QuestPDF.Drawing;
using QuestPDF.Infrastructure;

namespace QuestPDF.Fluent
{
    public static class DocumentExtensions
    {
        /// <summary>
        /// Adds a page (and as many follow-up pages as its content needs).
        /// </summary>
        public static void Page(this IDocumentContainer container, Action<PageDescriptor> handler)
        {
            var page = new PageDescriptor();
            handler(page);
            ((DocumentContainer)container).Pages.Add(page);
        }

        /// <summary>
        /// Composes the document and writes it as a PDF file at the path (A4 pages).
        /// </summary>
        public static void GeneratePdf(this IDocument document, string filePath)
        {
            PackagedFontResolver.Register();
            document.GetMetadata();
            var container = new DocumentContainer();
            document.Compose(container);

            using (var pdf = new PdfDocument())
            {
                foreach (var page in container.Pages)
                {
                    using (var canvas = new Canvas(pdf, page.MarginSize))
                    {
                        page.ContentContainer.Draw(canvas, canvas.Left, canvas.Top, canvas.Width);
                    }
                }

                pdf.Save(filePath);
            }
        }
    }

    public static class ElementExtensions
    {
        /// <summary>
        /// Lets the handler fill the container, e.g. with a method composing a section.
        /// </summary>
        public static void Element(this IContainer container, Action<IContainer> handler) => handler(container);

        public static void Stack(this IContainer container, Action<StackDescriptor> handler)
        {
            var stack = new StackElement();
            ((Container)container).Child = stack;
            handler(new StackDescriptor(stack));
        }

        public static void Row(this IContainer container, Action<RowDescriptor> handler)
        {
            var row = new RowElement();
            ((Container)container).Child = row;
            handler(new RowDescriptor(row));
        }

        public static void Decoration(this IContainer container, Action<DecorationDescriptor> handler)
        {
            var decoration = new DecorationElement();
            ((Container)container).Child = decoration;
            handler(new DecorationDescriptor(decoration));
        }

        public static void Text(this IContainer container, string text, TextStyle style)
        {
            ((Container)container).Child = new TextElement(text, style);
        }

        public static IContainer Padding(this IContainer container, float value)
        {
            return Box(container, box => box.PaddingTop = box.PaddingRight = box.PaddingBottom = box.PaddingLeft = value);
        }

        public static IContainer PaddingTop(this IContainer container, float value) => Box(container, box => box.PaddingTop = value);

        public static IContainer PaddingBottom(this IContainer container, float value) => Box(container, box => box.PaddingBottom = value);

        /// <summary>
        /// A black frame of this line width around the container's area.
        /// </summary>
        public static IContainer Border(this IContainer container, float value) => Box(container, box => box.BorderWidth = value);

        /// <summary>
        /// Fills the container's area with the colour "#RRGGBB".
        /// </summary>
        public static IContainer Background(this IContainer container, string color) => Box(container, box => box.BackgroundColor = color);

        /// <summary>
        /// The content takes only its own width, at the right edge.
        /// </summary>
        public static IContainer AlignRight(this IContainer container) => Box(container, box => box.AlignRight = true);

        /// <summary>
        /// Makes the container's area a link to the address.
        /// </summary>
        public static IContainer ExternalLink(this IContainer container, string url) => Box(container, box => box.Link = url);

        private static IContainer Box(IContainer container, Action<Box> set)
        {
            var box = new Box();
            set(box);
            ((Container)container).Child = box;
            return box.Inner;
        }
    }
}
