/*
 * Code-behind for a XAML user control; the constructor only calls InitializeComponent, which
 * builds the element tree the markup declares.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.MOC
{
    /// <summary>
    /// Interaction logic for SuptManagementOfChangeMaxView.xaml
    /// </summary>
    public partial class SuptManagementOfChangeMaxView : UserControl
    {
        public SuptManagementOfChangeMaxView()
        {
            InitializeComponent();
        }
    }
}
