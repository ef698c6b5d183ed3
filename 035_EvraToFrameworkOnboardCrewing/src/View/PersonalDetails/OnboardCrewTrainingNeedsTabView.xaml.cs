/*
 * Code-behind for a training-needs tab user control that only loads its XAML layout and adds no
 * behaviour.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for OnboardCrewTrainingNeedsTabView.xaml
    /// </summary>
    public partial class OnboardCrewTrainingNeedsTabView : UserControl
    {
        #region Constructor
        public OnboardCrewTrainingNeedsTabView()
        {
            // Builds the controls declared in the XAML, so it must run before any named child
            // element is touched.
            InitializeComponent();
        }
        #endregion
   }
}
