/*
 * Code-behind for a WPF user control that adds no logic to its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.Links
{
    /// <summary>
    /// Interaction logic for SalesQuoteTabView.xaml
    /// </summary>
    public partial class SalesQuoteTabView : UserControl
    {
        public SalesQuoteTabView()
        {
            // Loads the markup into this instance, so named elements exist after construction.
            InitializeComponent();
        }
    }
}
