/*
 * Builds a PDF report from an onboarding anamnesis and the dates on which levels were completed,
 * using QuestPDF's fluent API. QuestPDF calls Compose, which sets the page margin and hands the
 * content area to ComposeContent. ComposeContent stacks seven section composers from top to
 * bottom. Each section writes a colored subtitle and then its body, reading the anamnesis, the
 * completion dates and localized strings through fields that this class uses but does not declare.
 * The two tables are built with the Cell extension at the bottom of the file.
 */
using QuestPDF.Drawing;
using QuestPDF.Infrastructure;
using QuestPDF.Fluent;
using System;
using De.ZalriTix.Jalbevik.Core.Extensions;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Helper
{
    public class InteropPdfDocument : BaseInteropDocument, IDocument
    {
        /// <summary>
        /// These styles are expression-bodied, so each access builds a new style. The title style
        /// derives from the subtitle style, so it keeps the Helvetica font and color and only adds
        /// size 18.
        /// </summary>
        private static TextStyle DefaultTextStyle => TextStyle.Default.FontType("Helvetica");
        private static TextStyle SubTitleTextStyle => DefaultTextStyle.Color("#3ab0c8");
        private static TextStyle TitleTextStyle => SubTitleTextStyle.Size(18);

        /// <summary>
        /// QuestPDF's default document metadata is returned unchanged.
        /// </summary>
        public DocumentMetadata GetMetadata() => DocumentMetadata.Default;

        /// <summary>
        /// Both arguments go to the base class, and the composers read them back through _anamnesis
        /// and _levelCompletedDates.
        /// </summary>
        public InteropPdfDocument(AnamnesisModel anamnesis, DateTime[] levelCompletedDates) : base(anamnesis, levelCompletedDates) { }

        /// <summary>
        /// QuestPDF calls this when it generates the document; one page description with a 50-point
        /// margin is given.
        /// </summary>
        public void Compose(IDocumentContainer container)
        {
            container
                .Page(page =>
                {
                    page.Margin(50);
                    page.Content().Element(ComposeContent);
                });
        }

        private void ComposeContent(IContainer container)
        {
            // The order of these calls is the order of the sections in the PDF, so moving a line
            // moves its section.
            container.Stack(stack =>
            {
                stack.Item().Element(ComposeTitle);
                stack.Item().Element(ComposeTinnitusSince);
                stack.Item().Element(ComposeTinnitusNoise);
                stack.Item().Element(ComposeTinnitusDescription);
                stack.Item().Element(ComposeTinnitusSymptoms);
                stack.Item().Element(ComposeTinnitusDiagnosis);
                stack.Item().Element(ComposeTinnitusHistory);
            });
        }

        private void ComposeTitle(IContainer container)
        {
            // The read-out date comes from the device clock at composition time and is formatted
            // as day.month.year, so generating the PDF on another day changes this line.
            var readOutText = _textProvider.GetText("InteropPdfReadOut") + " " +  DateTime.Now.ToString("dd.MM.yyyy");
            var titleText = _textProvider.GetText("InteropPdfTitle");

            container.Stack(stack =>
            {
                stack.Item().AlignRight().Text(readOutText, DefaultTextStyle);
                stack.Item().PaddingTop(15).Text(titleText, TitleTextStyle);
            });
        }

        private void ComposeTinnitusSince(IContainer container)
        {
            var titleText = _textProvider.GetText("InteropPdfTinnitusSince");
            // An unset onboarding date prints as a dash instead of a date; see TinnitusSince
            // below.
            var tinnitusSinceText = TinnitusSince(_anamnesis.TinnitusSince);
            container.Stack(stack =>
            {      
                stack.Item().PaddingTop(10).PaddingBottom(5).Text(titleText, SubTitleTextStyle);
                stack.Item().Text(tinnitusSinceText, DefaultTextStyle);                
            });
        }

        private void ComposeTinnitusNoise(IContainer container)
        {
            var titleText = _textProvider.GetText("InteropPdfNoiseTinnitus");

            container.Stack(stack =>
            {
                stack.Item().PaddingTop(10).PaddingBottom(5).Text(titleText, SubTitleTextStyle);

                // Each flag set in Kinds becomes its own line, translated by the anamnesis
                // service. Unlike Symptoms, Kinds is not checked for a value first.
                var values = _anamnesis.Kinds.GetFlags();
                foreach (var value in values)
                {
                    var localized = _anamnesisService.GetLocalizedNameForKindOrSymptom(value);
                    stack.Item().Text(localized, DefaultTextStyle);
                }
            });
        }

        private void ComposeTinnitusDescription(IContainer container)
        {
            var titleText = _textProvider.GetText("InteropPdfTinnitusDescription");

            container.Stack(stack =>
            {
                stack.Item().PaddingTop(10).PaddingBottom(5).Text(titleText, SubTitleTextStyle);

                // Exactly four description lines are always written, in this fixed order, whatever
                // text the helpers return.
                var values = new []
                {
                    GetConstantChaningText(),
                    GetLeftRightText(),
                    GetLoudSilentText(),
                    GetHighLowText()
                };
                foreach (var value in values)
                {
                    stack.Item().Text(value, DefaultTextStyle);
                }
            });
        }

        private void ComposeTinnitusSymptoms(IContainer container)
        {
            var titleText = _textProvider.GetText("InteropPdfOtherComplaints");

            container.Stack(stack =>
            {
                stack.Item().PaddingTop(10).PaddingBottom(5).Text(titleText, SubTitleTextStyle);

                // Symptoms is nullable. With no value, an empty line is still written so the
                // heading has a body, and the return leaves only this lambda, which skips the
                // loop.
                if (!_anamnesis.Symptoms.HasValue)
                {
                    stack.Item().Text(string.Empty, DefaultTextStyle);
                    return;
                }

                var values = _anamnesis.Symptoms.GetFlags();
                foreach (var value in values)
                {
                    var localized = _anamnesisService.GetLocalizedNameForKindOrSymptom(value);
                    stack.Item().Text(localized, DefaultTextStyle);
                }
            });
        }

        private void ComposeTinnitusDiagnosis(IContainer container)
        {
            var titleText = _textProvider.GetText("InteropPdfDiagnosis");
            // Each reference link is printed as its own text and made clickable.
            var linkCode = "https://mio.kbv.de/display/BASE1X0/4.1.1.1+ICD-10-GM+Code";
            var linkDescription = "https://mio.kbv.de/display/BASE1X0/4.1.2+Diagnose-Freitext";

            container.Stack(stack =>
            {
                stack.Item().PaddingTop(10).PaddingBottom(5).Text(titleText, SubTitleTextStyle);

                // links
                stack.Item().ExternalLink(linkCode).Text(linkCode, DefaultTextStyle.Color("#2962ff"));
                stack.Item().ExternalLink(linkDescription).Text(linkDescription, DefaultTextStyle.Color("#2962ff"));

                // table
                stack.Item().PaddingTop(5).Decoration(decoration =>
                {
                    // The header row is shaded, and Cell gives its two cells equal widths.
                    decoration.Header().Background("#D7F1F7").Row(row =>
                    {
                        row.Cell(_textProvider.GetText("InteropPdfDiagnosis"));
                        row.Cell("ICD-10-Code");
                    });
                    decoration.Content().Stack(tableStack =>
                    {
                        // The tinnitus row is written unconditionally, so the table always has at
                        // least one data row, even when no symptoms are recorded.
                        tableStack.Item().Row(row =>
                        {
                            row.Cell(_textProvider.GetText("InteropPdfTinnitus"));
                            row.Cell("H93.1");   
                        });

                        // This return ends only the table-body lambda; the header and the tinnitus
                        // row are already added.
                        if (!_anamnesis.Symptoms.HasValue)
                        {
                            return;
                        }

                        // Only these four symptom flags add rows. Each is checked on its own and
                        // added in this fixed order, and any other set flags appear in the
                        // complaints section but not in this table. For example, with the first
                        // and last of these flags set, the table has three rows: tinnitus, then
                        // those two.
                        if (_anamnesis.Symptoms.Value.HasFlag(Onboarding.Enums.Symptom.Geraeuscheempfindlich))
                        {
                            tableStack.Item().Row(row =>
                            {
                                row.Cell(_textProvider.GetText("InteropPdfHyperakusis"));
                                row.Cell("H93.2");
                            });
                        }
                        if (_anamnesis.Symptoms.Value.HasFlag(Onboarding.Enums.Symptom.HoereSchlecter))
                        {
                            tableStack.Item().Row(row =>
                            {
                                row.Cell(_textProvider.GetText("InteropPdfHearingLoss"));
                                row.Cell("H91.9");
                            });
                        }
                        if (_anamnesis.Symptoms.Value.HasFlag(Onboarding.Enums.Symptom.SchlafeSchlechter))
                        {
                            tableStack.Item().Row(row =>
                            {
                                row.Cell(_textProvider.GetText("InteropPdfDyssomnia"));
                                row.Cell("G47.9");
                            });
                        }
                        if (_anamnesis.Symptoms.Value.HasFlag(Onboarding.Enums.Symptom.Kiefergelenksprobleme))
                        {
                            tableStack.Item().Row(row =>
                            {
                                row.Cell(_textProvider.GetText("InteropPdfBruxism"));
                                row.Cell("F45.8");
                            });
                        }
                    });
                });
            });
        }

        private void ComposeTinnitusHistory(IContainer container)
        {
            container.Stack(stack =>
            {
                // The section heading and the third column header use the same localized text; the
                // column header adds the 1-10 scale.
                var titleText = _textProvider.GetText("InteropPdfTinnitusSeverity");
                var link = "https://mio.kbv.de/display/BASE1X0/4.3+Schweregrad";

                stack.Item().PaddingTop(10).PaddingBottom(5).Text(titleText, SubTitleTextStyle);
                stack.Item().ExternalLink(link).Text(link, DefaultTextStyle.Color("#2962ff"));

                stack.Item().PaddingTop(5).Decoration(decoration =>
                {
                    decoration.Header().Background("#D7F1F7").Row(row =>
                    {
                        row.Cell(_textProvider.GetText("SharedLevelSmall"));
                        row.Cell(_textProvider.GetText("InteropPdfDate"));
                        row.Cell(_textProvider.GetText("InteropPdfTinnitusSeverity") + " (1-10)");
                    });
                    decoration.Content().Stack(tableStack =>
                    {
                        // Which rows appear depends on how many completion dates were passed:
                        // index 0 gives the first-level row, index 1 the second, and index 4 the
                        // fifth, while indices 2 and 3 are never shown. For example, three dates
                        // give only the first two rows, and five or more give all three.
                        if (_levelCompletedDates.Length > 0)
                        {
                            tableStack.Item().Row(row =>
                            {
                                row.Cell(_textProvider.GetText("InteropPdfLevel1"));
                                row.Cell(_levelCompletedDates[0].ToShortDateString());
                                // Each burden value goes through GetNormalizedValue before it is
                                // shown. The first row uses BurdenValue, the second uses
                                // BurdenValueLevel2 unwrapped with .Value, and the fifth uses
                                // FinalBurdenValue.
                                row.Cell(GetNormalizedValue(_anamnesis.BurdenValue));
                            });
                        }
                        if (_levelCompletedDates.Length > 1)
                        {
                            tableStack.Item().Row(row =>
                            {
                                row.Cell(_textProvider.GetText("InteropPdfLevel2"));
                                row.Cell(_levelCompletedDates[1].ToShortDateString());
                                row.Cell(GetNormalizedValue(_anamnesis.BurdenValueLevel2.Value));
                            });
                        }
                        if (_levelCompletedDates.Length >= 5)
                        {
                            tableStack.Item().Row(row =>
                            {
                                row.Cell(_textProvider.GetText("InteropPdfLevel5"));
                                row.Cell(_levelCompletedDates[4].ToShortDateString());
                                row.Cell(GetNormalizedValue(_anamnesis.FinalBurdenValue));
                            });
                        }
                    });
                });
            });
        }

        // helper

        private static string TinnitusSince(DateTime date)
        {
            // Any date at or before DateTime's default value (DateTime.MinValue) is treated as
            // unset and prints a dash. Any later date prints as day.month.year with a two-digit
            // day and month.
            return date <= default(DateTime)
                ? "-"
                : date.ToString("dd.MM.yyyy");
        }
    }

    /// <summary>
    /// Holds the table-cell helper that both tables above use.
    /// </summary>
    public static class ContainerExtensions
    {
        /// <summary>
        /// Each call adds a relative column of the default weight, so all cells in a row share the
        /// width equally: two calls split a row into halves, three into thirds. The Helvetica font
        /// is set here directly because DefaultTextStyle is private to the document class.
        /// </summary>
        public static void Cell(this RowDescriptor row, string text)
        {
            row
                .RelativeColumn()
                .Border(1)
                .Padding(5)
                .Text(text, TextStyle.Default.FontType("Helvetica"));
        }
    }
}
