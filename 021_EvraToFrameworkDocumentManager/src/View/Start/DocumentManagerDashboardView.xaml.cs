using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start
{
    /// <summary>
    /// This class contain document manager dashboard view
    /// </summary>
    public partial class DocumentManagerDashboardView : UserControl
    {
        /// <summary>
        /// Only loads the XAML layout; the dashboard view model is paired at registration.
        /// </summary>
        public DocumentManagerDashboardView()
        {
            InitializeComponent();
        }
    }
}
