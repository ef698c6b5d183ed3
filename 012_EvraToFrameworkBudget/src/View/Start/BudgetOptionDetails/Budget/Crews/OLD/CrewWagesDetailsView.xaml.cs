/*
 * Code-behind of a WPF UserControl that does nothing beyond loading its XAML markup when it is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Budget.View.Start.BudgetOptionDetails.Budget.Crews.OLD
{
    /// <summary>
    /// Interaction logic for CrewWagesDetailsView_OLD.xaml
    /// </summary>
    public partial class CrewWagesDetailsView : UserControl
    {
        public CrewWagesDetailsView()
        {
            // Elements named in the XAML are only assigned after this call.
            InitializeComponent();
        }
    }
}
