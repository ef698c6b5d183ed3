namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows.Controls;

    public partial class AddTrainingNeedsNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddTrainingNeedsNavigationView" /> class.
        /// </summary>
        public AddTrainingNeedsNavigationView()
        {
            // InitializeComponent loads the XAML and creates every named element; none of them,
            // such as ComboBoxCourse or DatePickerRaisedOnDate, exists until this call returns.
            this.InitializeComponent();
        }
    }
}
