/*
 * Code-behind for a WPF control whose content is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    public partial class BankingTypeSelectionDialogView : UserControl
    {
        public BankingTypeSelectionDialogView()
        {
            // Must run before any named element is used.
            InitializeComponent();
        }
    }
}
