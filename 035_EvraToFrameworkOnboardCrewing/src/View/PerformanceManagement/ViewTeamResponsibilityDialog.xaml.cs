using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    /// <summary>
    /// Code behind class for <see cref="ViewTeamResponsibilityDialog"/>.
    /// </summary>
    public partial class ViewTeamResponsibilityDialog : UserControl
    {
        /// <summary>
        /// InitializeComponent creates the listing grid and vessel header elements, which are null
        /// until this call has run.
        /// </summary>
        public ViewTeamResponsibilityDialog ()
        {
            this.InitializeComponent ();
        }
    }
}
