using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    /// <summary>
    /// Code behind class for <see cref="ViewPerformanceLogNavigationView"/>.
    /// </summary>
    public partial class ViewPerformanceLogNavigationView : UserControl
    {
        /// <summary>
        /// InitializeComponent builds the audit log grid and its columns from XAML; code that
        /// touches them must run only after this call.
        /// </summary>
        public ViewPerformanceLogNavigationView ()
        {
            this.InitializeComponent ();
        }
    }
}
