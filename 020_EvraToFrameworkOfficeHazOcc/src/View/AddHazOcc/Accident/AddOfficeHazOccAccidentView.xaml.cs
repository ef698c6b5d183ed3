namespace EvraTo.Framework.OfficeHazOcc.View.AddHazOcc.Accident
{
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Resource;

    /// <summary>
    /// Interaction logic for AddOfficeHazOccAccidentView.xaml
    /// </summary>
    public partial class AddOfficeHazOccAccidentView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddOfficeHazOccAccidentView" /> class.
        /// </summary>
        public AddOfficeHazOccAccidentView()
        {
            // Loads the XAML layout of tabs and buttons; this view has no code-behind logic beyond
            // creating those elements.
            this.InitializeComponent();
        }
    }
}
