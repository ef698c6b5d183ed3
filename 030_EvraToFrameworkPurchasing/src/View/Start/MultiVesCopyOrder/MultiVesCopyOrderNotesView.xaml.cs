/*
 * Constructs a WPF user control whose whole layout is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MultiVesCopyOrder
{
    public partial class MultiVesCopyOrderNotesView : UserControl
    {
        public MultiVesCopyOrderNotesView()
        {
            InitializeComponent();
        }
    }
}
