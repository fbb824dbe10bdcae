// Stand-in for QuestPDF's fluent descriptors: page, stack, row and decoration, each handing out the containers of its parts.
using System.Collections.Generic;
using QuestPDF.Drawing;
using QuestPDF.Infrastructure;

namespace QuestPDF.Fluent
{
    public class PageDescriptor
    {
        internal float MarginSize { get; private set; }

        internal Container ContentContainer { get; } = new Container();

        /// <summary>
        /// Margin in points on all four sides of every page.
        /// </summary>
        public void Margin(float value) => MarginSize = value;

        public IContainer Content() => ContentContainer;
    }

    public class StackDescriptor
    {
        private readonly StackElement _stack;

        internal StackDescriptor(StackElement stack) => _stack = stack;

        /// <summary>
        /// The next item, below the ones before it.
        /// </summary>
        public IContainer Item() => _stack.Add();
    }

    public class RowDescriptor
    {
        private readonly RowElement _row;

        internal RowDescriptor(RowElement row) => _row = row;

        /// <summary>
        /// The next column, taking its size's share of the row's width.
        /// </summary>
        public IContainer RelativeColumn(float size = 1) => _row.AddColumn(size);
    }

    public class DecorationDescriptor
    {
        private readonly DecorationElement _decoration;

        internal DecorationDescriptor(DecorationElement decoration) => _decoration = decoration;

        public IContainer Header() => _decoration.Header;

        public IContainer Content() => _decoration.Content;
    }

    internal class DocumentContainer : IDocumentContainer
    {
        public List<PageDescriptor> Pages { get; } = new List<PageDescriptor>();
    }
}
