using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.Escalate
{
    /// <summary>
    /// Interaction logic for EscalateMOCNavigationView.xaml
    /// </summary>
    public partial class EscalateMOCNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EscalateMOCNavigationView"/> class.
        /// </summary>
        public EscalateMOCNavigationView()
        {
            // InitializeComponent loads the markup for this navigation view; the code-behind holds
            // no logic, so behaviour comes from the XAML and its bound data.
            this.InitializeComponent();
        }
    }
}
