/*
 * Runs three parts of Core as they work in this program. The first is property-change notification
 * on a ReactiveUI view model. The second is a level, stage, step and widget chain saved, read back
 * and cascade-deleted through PersistenceService. The third is the interop PDF, which is generated
 * inside a started app and whose text is read back with PdfSharp. Each test builds its own data
 * under fresh Guids, so records from earlier tests do not collide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using De.ZalriTix.Jalbevik.Core.Common.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.MyAccount.Helper;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Services;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using QuestPDF.Fluent;
using ReactiveUI;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// The replacements in stubs/ at work in Core: the woven [Reactive] properties, relations
    /// stored through the DAOs, and the MyAccount PDF export.
    /// </summary>
    public class ReplacementsTests
    {
        public ReplacementsTests()
        {
            // Reading TestServer.Url runs TestServer's static initialization before any test body
            // starts the app.
            _ = TestServer.Url;
        }

        [Fact]
        public void ReactivePropertyOfWovenCoreClassNotifiesOncePerChange()
        {
            var group = new CollapsableItemGroupViewModel<string>();
            var changed = new List<string>();
            group.PropertyChanged += (sender, args) => changed.Add(args.PropertyName);
            var seen = new List<bool>();
            // WhenAnyValue emits the current value when subscribed and then one value per change.
            // The initial true in the expected list comes from that first emission.
            group.WhenAnyValue(x => x.IsCollapsed).Subscribe(seen.Add);

            group.IsCollapsed = false;
            // Setting the same value a second time must raise neither PropertyChanged nor a new
            // emission. That is why both lists hold a single entry for the change.
            group.IsCollapsed = false;

            // The one entry is "IsCollapsed", from the first assignment, when the value went from
            // true to false.
            Assert.Equal(new[] { nameof(group.IsCollapsed) }, changed);
            Assert.Equal(new[] { true, false }, seen);
        }

        [Fact]
        public void LevelSavedWithChildrenReadsBackAndCascadeDeletes()
        {
            var persistence = new PersistenceService();
            var widget = new WidgetModel { Id = Guid.NewGuid(), Value = "value" };
            var step = new StepModel { Id = Guid.NewGuid(), Title = "step", Widgets = new List<WidgetModel> { widget } };
            var stage = new StageModel { Id = Guid.NewGuid(), Title = "stage", Steps = new List<StepModel> { step } };
            var level = new LevelModel { Id = Guid.NewGuid(), Stages = new List<StageModel> { stage } };

            // One call saves the whole tree, from the level down to the widget.
            persistence.Level.InsertOrReplaceWithChildren(level, true);
            var loaded = persistence.Level.LoadByIdWithChildren(level.Id);
            persistence.Level.LoadChildren(loaded);

            // Each Assert.Single fails unless exactly one child came back, so stage, step and
            // widget must all have been read in.
            var loadedStep = Assert.Single(Assert.Single(loaded.Stages).Steps);
            Assert.Equal("step", loadedStep.Title);
            Assert.Equal("value", Assert.Single(loadedStep.Widgets).Value);

            // The deletion is started from the loaded level. The four lookups below then show that
            // it reached every table down to the widget.
            persistence.Level.CascadeDelete(loaded);

            Assert.Null(persistence.Level.LoadById(level.Id));
            Assert.Null(persistence.Stage.LoadById(stage.Id));
            Assert.Null(persistence.Step.LoadById(step.Id));
            Assert.Null(persistence.Widget.LoadById(widget.Id));
        }

        [Fact]
        public void InteropPdfHoldsItsTexts()
        {
            // A fresh Guid in the name keeps the files of separate runs apart.
            var file = Path.Combine(Path.GetTempPath(), $"interop-{Guid.NewGuid():N}.pdf");
            var anamnesis = new AnamnesisModel { TinnitusSince = new DateTime(2020, 5, 4) };

            using (var host = TestUser.StartPastInitialization())
            {
                // The PDF is generated on the host's main thread in an app that has left its
                // initialization page. The host is disposed before the file is read.
                host.OnMainThread(() => new InteropPdfDocument(anamnesis, new[] { new DateTime(2021, 1, 1) }).GeneratePdf(file));
            }

            // Import mode opens the saved file so that its page contents can be parsed.
            var document = PdfReader.Open(file, PdfDocumentOpenMode.Import);
            var text = new StringBuilder();
            foreach (var page in document.Pages)
            {
                CollectStrings(ContentReader.ReadContent(page), text);
            }

            // The anamnesis start day set above must appear in day.month.year form.
            Assert.Contains("04.05.2020", text.ToString());
            Assert.Contains("H93.1", text.ToString());
            Assert.Contains("https://mio.kbv.de/display/BASE1X0/4.3+Schweregrad", text.ToString());
            File.Delete(file);
        }

        /// <summary>
        /// Walks a parsed content tree in depth. Each string operand is added on its own line, an
        /// operator is followed into its operands and a sequence into each item, in order. Any
        /// other content object (numbers, names) adds nothing.
        /// </summary>
        private static void CollectStrings(CObject content, StringBuilder text)
        {
            switch (content)
            {
                case CString value:
                    text.Append(value.Value).Append('\n');
                    break;
                case COperator op:
                    CollectStrings(op.Operands, text);
                    break;
                case CSequence sequence:
                    foreach (var item in sequence)
                    {
                        CollectStrings(item, text);
                    }

                    break;
            }
        }
    }
}
