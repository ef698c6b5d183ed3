/*
 * Code-behind for a WPF user control that defines nothing itself beyond loading its XAML-declared
 * content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccCompanyHierarchy
{
    /// <summary>
    /// Interaction logic for AccCompanyHierarchyStartView.xaml
    /// </summary>
    public partial class AccCompanyHierarchyStartView : UserControl
    {
        public AccCompanyHierarchyStartView()
        {
            // Instantiates the markup; skipping this call would leave the control without any
            // visible elements.
            InitializeComponent();
        }
    }
}
