/*
 * Constructs this view by loading the layout from its paired XAML file.
 */
namespace EvraTo.Framework.Crew.View.Start.Propose
{
    /// <summary>
    /// Interaction logic for UpdateCrewRequirementStatusView.xaml
    /// </summary>
    public partial class UpdateCrewRequirementStatusView
    {
        #region Class constructors

        public UpdateCrewRequirementStatusView()
        {
            // Creates the declared elements and assigns the fields for named ones.
            InitializeComponent();
        }

        #endregion
    }
}
