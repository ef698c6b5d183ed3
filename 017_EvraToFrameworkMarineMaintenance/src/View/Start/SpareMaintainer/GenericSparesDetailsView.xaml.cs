using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SpareMaintainer
{
    /// <summary>
    /// Interaction logic for GenericSparesDetailsView.xaml
    /// </summary>
    public partial class GenericSparesDetailsView : UserControl
    {
        #region  --Constructor and Destructor--

        /// <summary>
        /// Instances the initialize component.
        /// </summary>
        public GenericSparesDetailsView()
        {
            // Builds the spare's detail fields and the mapped component list; weight, volume and
            // shelf life each pair a value block with a unit block.
            InitializeComponent();

        }
        #endregion
    }
}
