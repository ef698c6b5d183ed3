/*
 * Hosts the XAML-defined content of a WPF user control, with no logic added in code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.MarineMaintenance.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab.MergeDataMergeDialog
{
    /// <summary>
    /// Interaction logic for MergeDataMergeDialogView.xaml
    /// </summary>
    public partial class MergeDataMergeDialogView : UserControl
    {
        #region Constructor

        public MergeDataMergeDialogView()
        {
            // Loads the markup and wires its named elements and event handlers into this instance.
            InitializeComponent();
        }

        #endregion
    }
}
