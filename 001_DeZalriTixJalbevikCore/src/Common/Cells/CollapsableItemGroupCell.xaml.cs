/*
 * Xamarin.Forms list cell whose binding context must be a CollapsableItemGroupViewModel or null;
 * any other type throws when the context is set.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Common.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Common.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollapsableItemGroupCell : ViewCell
    {
        public CollapsableItemGroupCell()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            // A null context passes through, so the cell can be unbound.
            if (BindingContext != null && !(BindingContext is CollapsableItemGroupViewModel))
            {
                throw new ArgumentException($"{nameof(CollapsableItemGroupCell)} - Only BindingContexts of Type: " +
                    $"{nameof(CollapsableItemGroupViewModel)} are supported. Received" +
                    $" BindingContext of Type: {BindingContext.GetType()}");
            }
            // The base call runs only after the type check, so a rejected context is never passed
            // on.
            base.OnBindingContextChanged();
        }

    }
}
