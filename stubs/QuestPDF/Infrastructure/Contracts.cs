// Stand-in for QuestPDF's document contracts: IDocument, IDocumentContainer and IContainer.
using QuestPDF.Drawing;

namespace QuestPDF.Infrastructure
{
    /// <summary>
    /// A document that GeneratePdf composes and draws.
    /// </summary>
    public interface IDocument
    {
        DocumentMetadata GetMetadata();

        void Compose(IDocumentContainer container);
    }

    /// <summary>
    /// Takes the pages a document composes (see Fluent's Page).
    /// </summary>
    public interface IDocumentContainer
    {
    }

    /// <summary>
    /// A slot of the layout that takes one element (see Fluent's container extensions).
    /// </summary>
    public interface IContainer
    {
    }
}
