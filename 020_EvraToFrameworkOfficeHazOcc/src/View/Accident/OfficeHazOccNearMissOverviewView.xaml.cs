namespace EvraTo.Framework.OfficeHazOcc.View.Accident
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OfficeHazOccNearMissOverviewView.xaml
    /// </summary>
    public partial class OfficeHazOccNearMissOverviewView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccNearMissOverviewView"/> class.
        /// </summary>
        public OfficeHazOccNearMissOverviewView()
        {
            // InitializeComponent is generated from the matching XAML file and loads its layout,
            // creating the named elements. It must run before any code touches those elements, or
            // they are still null.
            InitializeComponent();
        }

        #endregion
    }
}
