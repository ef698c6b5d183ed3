namespace EvraTo.Framework.Crew.View.Start.Recruitment
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddRecruitedCrewDialogView.xaml.
    /// </summary>
    public partial class AddRecruitedCrewDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddRecruitedCrewDialogView" /> class.
        /// </summary>
        public AddRecruitedCrewDialogView()
        {
            // Builds the tree from the XAML; GridViewWorkingCrewDetails, TextBlockVessel and
            // TextBlockRank can only be reached after this call returns.
            this.InitializeComponent();
        }
    }
}
