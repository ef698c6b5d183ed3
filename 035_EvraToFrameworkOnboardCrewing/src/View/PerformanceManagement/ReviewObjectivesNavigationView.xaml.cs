using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    /// <summary>
    /// Code behind class for <see cref="ReviewObjectivesNavigationView"/>.
    /// </summary>
    public partial class ReviewObjectivesNavigationView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML and assigns its named elements to fields, so no named
        /// control can be used before this call returns.
        /// </summary>
        public ReviewObjectivesNavigationView ()
        {
            this.InitializeComponent ();
        }
    }
}
