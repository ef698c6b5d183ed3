namespace EvraTo.Framework.Crew.View.Start.Recruitment
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EditCrewRecruitmentStatusDialogView.xaml.
    /// </summary>
    public partial class EditCrewRecruitmentStatusDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditCrewRecruitmentStatusDialogView" /> class.
        /// </summary>
        public EditCrewRecruitmentStatusDialogView()
        {
            // Must run before anything touches RadComboBoxStatus, RadComboBoxRejctedReason or
            // TextBoxCrewRemark, because those fields are only set once the XAML loads.
            this.InitializeComponent();
        }
    }
}
