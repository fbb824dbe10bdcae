/*
 * Formats a voucher code while it is typed, inserting a dash after each four characters and
 * trimming a trailing dash on deletion.
 */
using System;
using System.Threading;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VoucherPopupPage
    {
        public VoucherPopupViewModel ViewModel
        {
            get => BindingContext as VoucherPopupViewModel;
            set => BindingContext = value;
        }

        /// <summary>
        /// Setting Text in the handler raises TextChanged again; this one-slot semaphore, taken
        /// with zero wait, makes that nested call return at once.
        /// </summary>
        private SemaphoreSlim _sema = new SemaphoreSlim(1, 1);

        public VoucherPopupPage()
        {
            InitializeComponent();

            CodeInput.TextChanged += CodeInput_TextChanged;
        }

        private void CodeInput_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!_sema.Wait(0))
                return;

            var size = e.NewTextValue.Length;
            var cleanText = e.NewTextValue.Replace("-", string.Empty);

            // Typing the fifth character of "ABCDE" gives five clean characters, and 5 % 4 == 1,
            // so a dash goes before the last one: "ABCD-E".
            if (size > 1 && cleanText.Length % 4 == 1 && !e.NewTextValue.EndsWith("-")) // only add the separator after typing 4 valid characters
            {
                //Checks the character was not a separator
                if (!e.NewTextValue[size - 2].Equals('-'))
                {
                    (sender as Entry).Text = e.NewTextValue.Insert(e.NewTextValue.Length - 1, "-");
                }
            }
            else if(size > 0)
            {
                // Deleting from "ABCD-E" leaves "ABCD-", which is shorter than before and has four
                // clean characters and a trailing dash, so it is trimmed to "ABCD".
                if (e.OldTextValue?.Length > size && cleanText.Length % 4 == 0 && e.NewTextValue.EndsWith("-"))
                {
                    (sender as Entry).Text = e.NewTextValue.Substring(0, size - 1);
                }
            }

            _sema.Release();
        }
    }
}
