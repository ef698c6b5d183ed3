namespace EvraTo.Framework.Crew.View.Start.Recruitment
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddEditRecruitmentView.xaml.
    /// </summary>
    public partial class AddEditRecruitmentView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditRecruitmentView" /> class.
        /// </summary>
        public AddEditRecruitmentView()
        {
            // Loads the XAML and assigns the named fields, so BusyIndicatorCrewRecruitment,
            // ButtonSave and the other controls stay null until this runs.
            this.InitializeComponent();
        }
    }
}
