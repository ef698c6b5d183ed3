namespace EvraTo.Framework.OfficeHazOcc.View.Accident
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OfficeHazOccEventDetailsTabView.xaml
    /// </summary>
    public partial class OfficeHazOccEventDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccEventDetailsTabView"/> class.
        /// </summary>
        public OfficeHazOccEventDetailsTabView()
        {
            // The XAML holds only an empty grid, so this call creates no named elements to
            // reference.
            this.InitializeComponent();
        }
    }
}
