/*
 * A WPF user control with no logic of its own. Its constructor loads the XAML, and everything it
 * shows comes from that markup and the DataContext it is given.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountMaintenance.View.Start.RunningCostRecalculation
{
    /// <summary>
    /// Interaction logic for RCRecalcLogsDialogView.xaml
    /// </summary>
    public partial class RCRecalcLogsDialogView : UserControl
    {

        #region constructors

        public RCRecalcLogsDialogView()
        {
            // Until this call the control has no content and no named elements.
            InitializeComponent();
        }

        #endregion
    }
}
