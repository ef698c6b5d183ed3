/*
 * Code-behind for a WPF user control that adds no behaviour beyond loading its XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Budget.View.Start.Lookups
{
    public partial class BudgetManagementVesselLookupView : UserControl
    {
        public BudgetManagementVesselLookupView()
        {
            // Builds the XAML tree; keep it before any code that touches named elements.
            this.InitializeComponent();
        }
    }
}
