namespace EvraTo.Framework.OfficeHazOcc.View.Accident
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OfficeHazOccWitnessDetailEditView.xaml.
    /// </summary>
    public partial class OfficeHazOccWitnessDetailEditView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccWitnessDetailEditView"/> class.
        /// </summary>
        public OfficeHazOccWitnessDetailEditView()
        {
            // Loads the witness edit layout. Controls declared in the XAML exist only after this
            // call returns.
            InitializeComponent();
        }
        #endregion
    }
}
