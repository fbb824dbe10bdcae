// Stand-in for QuestPDF's DocumentMetadata: the metadata a document hands to GeneratePdf.
namespace QuestPDF.Drawing
{
    public class DocumentMetadata
    {
        public static DocumentMetadata Default => new DocumentMetadata();
    }
}
