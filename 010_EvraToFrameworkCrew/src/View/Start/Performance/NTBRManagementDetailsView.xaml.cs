/*
 * WPF user control whose code-behind does nothing but load its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for NTBRManagementDetailsView.xaml
    /// </summary>
    public partial class NTBRManagementDetailsView : UserControl
    {
        public NTBRManagementDetailsView()
        {
            // The generated loader parses the markup and connects the named fields.
            InitializeComponent();
        }
    }
}
