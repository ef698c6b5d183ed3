/*
 * Partial view class whose constructor only loads the layout declared in its XAML markup.
 */
namespace EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal
{
    /// <summary>
    /// Interaction logic for AddEditAppraisalView.xaml
    /// </summary>
    public partial class AddEditAppraisalView
    {
        #region Constructor

        public AddEditAppraisalView()
        {
            // Builds the controls declared in the XAML; without this call the view shows nothing.
            this.InitializeComponent();
        }

        #endregion
    }   
}
