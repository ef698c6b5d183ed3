using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.OilBrandMaintainer
{
    /// <summary>
    /// Class OilBrandMaintainerStartView.
    /// Implements the <see cref="UserControl" />
    /// </summary>
    /// <seealso cref="UserControl" />
    public partial class OilBrandMaintainerStartView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OilBrandMaintainerStartView"/> class.
        /// </summary>
        public OilBrandMaintainerStartView()
        {
            // InitializeComponent creates the ribbon, toolbar and oil brand grid declared in XAML;
            // removing it leaves every named element null.
            InitializeComponent();
        }
    }
}
