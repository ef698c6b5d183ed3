/*
 * A WPF user control whose UI is declared in XAML; this code-behind only loads it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.SplitOrder
{
    /// <summary>
    /// Interaction logic for SplitOrderNotesView.xaml
    /// </summary>
    public partial class SplitOrderNotesView : UserControl
    {
        public SplitOrderNotesView()
        {
            // Builds the visual tree from the XAML, and named elements are ready only after this
            // returns.
            InitializeComponent();
        }
    }
}
