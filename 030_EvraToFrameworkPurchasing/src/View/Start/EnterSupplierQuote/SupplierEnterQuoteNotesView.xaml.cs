/*
 * WPF user control holding no logic; its entire content comes from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.EnterSupplierQuote
{
    public partial class SupplierEnterQuoteNotesView : UserControl
    {
        public SupplierEnterQuoteNotesView()
        {
            // Builds the markup-defined element tree and wires up any bindings declared there.
            InitializeComponent();
        }
    }
}
