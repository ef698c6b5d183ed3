namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.Incident
{
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Resource;

    /// <summary>
    /// Interaction logic for AddOfficeIncidentView.xaml
    /// </summary>
    public partial class AddOfficeIncidentView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddOfficeIncidentView" /> class.
        /// </summary>
        public AddOfficeIncidentView()
        {
            // InitializeComponent builds the tab control, busy indicator and Save and Cancel
            // buttons declared in the XAML; none of those named elements exist until it returns.
            this.InitializeComponent();
        }
    }
}
