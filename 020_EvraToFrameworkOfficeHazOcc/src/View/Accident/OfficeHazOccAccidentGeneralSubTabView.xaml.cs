namespace EvraTo.Framework.OfficeHazOcc.View.Accident
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OfficeHazOccAccidentGeneralSubTabView.xaml
    /// </summary>
    public partial class OfficeHazOccAccidentGeneralSubTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccAccidentGeneralSubTabView" /> class.
        /// </summary>
        public OfficeHazOccAccidentGeneralSubTabView()
        {
            // Creates the toolbar, content presenter and button row; ContentPresenterDetails stays
            // empty until something assigns its content.
            this.InitializeComponent();
        }
    }
}
