/*
 * Extends the document viewer with a revocation command that arrives with the navigation
 * parameters. Init lets the base viewer set itself up first, then copies the command out of the
 * nested parameter type, which accepts either a document type or a source URL with a title.
 */
using System.Reactive;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Shared.Enums;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels
{
    public class TextInWebviewWithActionViewModel : DocumentViewerViewModel
    {
        [Reactive]
        public ICommand RevocationCommand { get; private set; }

        public TextInWebviewWithActionViewModel()
        {
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);
            // The as-cast gives null for any other parameter type, so callers must navigate here
            // with TextInWebviewWithActionNavigationParameters.
            RevocationCommand = (navigationParam as TextInWebviewWithActionNavigationParameters).RevocationCommand;
        }

        public class TextInWebviewWithActionNavigationParameters : NavigationParameters
        {
            public ICommand RevocationCommand { get; }

            public TextInWebviewWithActionNavigationParameters(DocumentType documentType, ICommand revocationCommand) : base(documentType)
            {
                this.RevocationCommand = revocationCommand;
            }

            public TextInWebviewWithActionNavigationParameters(string sourceUrl, string title, ICommand revocationCommand) : base(sourceUrl, title)
            {
                this.RevocationCommand = revocationCommand;
            }
        }
    }
}
