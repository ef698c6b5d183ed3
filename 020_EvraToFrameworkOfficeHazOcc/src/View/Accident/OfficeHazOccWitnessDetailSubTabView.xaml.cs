namespace EvraTo.Framework.OfficeHazOcc.View.Accident
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OfficeHazOccWitnessDetailSubTabView.xaml
    /// </summary>
    public partial class OfficeHazOccWitnessDetailSubTabView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccWitnessDetailSubTabView"/> class.
        /// </summary>
        public OfficeHazOccWitnessDetailSubTabView()
        {
            // Creates the witness sub-tab's controls from its XAML. Any setup that uses them goes
            // below this line.
            InitializeComponent();
        }

        #endregion
    }
}
