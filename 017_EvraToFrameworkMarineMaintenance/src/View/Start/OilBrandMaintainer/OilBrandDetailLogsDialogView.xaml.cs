using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.OilBrandMaintainer
{
    /// <summary>
    /// Class OilBrandDetailLogsDialogView.
    /// Implements the <see cref="UserControl" />
    /// </summary>
    /// <seealso cref="UserControl" />
    public partial class OilBrandDetailLogsDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OilBrandDetailLogsDialogView" /> class.
        /// </summary>
        public OilBrandDetailLogsDialogView()
        {
            // InitializeComponent builds the layout from the XAML, including the audit log grid
            // and header text blocks, which stay null until this call returns.
            InitializeComponent();
        }
    }
}
