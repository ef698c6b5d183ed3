/*
 * Code-behind for the edit bid information view; the constructor only loads its XAML-defined
 * content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails
{
    /// <summary>
    /// Interaction logic for EditBidInformationView.xaml
    /// </summary>
    public partial class EditBidInformationView : UserControl
    {
        public EditBidInformationView()
        {
            InitializeComponent();
        }
    }
}
