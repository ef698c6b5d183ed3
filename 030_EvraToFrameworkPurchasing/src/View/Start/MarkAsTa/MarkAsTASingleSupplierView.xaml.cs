/*
 * Code-behind for this view; its constructor only builds the XAML-defined controls.
 */
namespace EvraTo.Framework.Purchasing.View.Start.MarkAsTa
{
    public partial class MarkAsTASingleSupplierView
    {
        public MarkAsTASingleSupplierView()
        {
            // Named controls from the markup are null until this call runs.
            InitializeComponent();
        }

    }
}
