/*
 * Code-behind for a user control with no logic of its own beyond loading its XAML-defined content
 * when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.RecruitmentTracking
{
    /// <summary>
    /// Interaction logic for RecruitmentTrackingAdditionalDetailsView.xaml
    /// </summary>
    public partial class RecruitmentTrackingAdditionalDetailsView : UserControl
    {
        #region Constructor

        public RecruitmentTrackingAdditionalDetailsView()
        {
            // Loads the markup, so named elements from the XAML are only usable after this call.
            InitializeComponent();
        }

        #endregion
    }
}
