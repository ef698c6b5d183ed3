/*
 * Code-behind for a WPF user control whose behaviour comes entirely from its XAML markup and
 * whatever DataContext it receives.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.MarineMaintenance.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab.MergeDataMergeDialog.MergeDataMergeJobsSubDialog
{
    /// <summary>
    /// Interaction logic for MergeDataJobsMergeSubDialogView.xaml
    /// </summary>
    public partial class MergeDataJobsMergeSubDialogView : UserControl
    {
        #region Constructor

        public MergeDataJobsMergeSubDialogView()
        {
            // Parses the compiled XAML resource for this control and attaches the resulting
            // elements to it.
            InitializeComponent();
        }

        #endregion
    }
}
