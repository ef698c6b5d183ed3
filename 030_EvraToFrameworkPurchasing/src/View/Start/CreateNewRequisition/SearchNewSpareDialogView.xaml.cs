/*
 * Code-behind for a WPF user control whose only work is loading its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CreateNewRequisition
{
    /// <summary>
    /// Interaction logic for SearchNewSpareDialogView.xaml
    /// </summary>
    public partial class SearchNewSpareDialogView : System.Windows.Controls.UserControl
    {
        public SearchNewSpareDialogView()
        {
            // Creates the controls declared in the matching XAML markup.
            InitializeComponent();
        }
    }
}
