using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    /// <summary>
    /// Represents the interaction logic for dialog view defined in RegionDetailsDialogView.xaml.
    /// </summary>
    public partial class RegionDetailsDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegionDetailsDialogView"/> class.
        /// </summary>
        public RegionDetailsDialogView()
        {
            // Named elements such as GridViewRegionsList and ComboBoxRegions are null until this
            // call loads the XAML, so any setup touching them must come after it.
            InitializeComponent();

        }
    }
}
