/*
 * Code-behind for a WPF user control; its constructor only loads the XAML, leaving layout and
 * bindings to the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.MarineMaintenance.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab.MergeDataMergeDialog
{
    /// <summary>
    /// Interaction logic for MergeDataMergeDialogSparesTabView.xaml
    /// </summary>
    public partial class MergeDataMergeDialogSparesTabView : UserControl
    {
        #region Constructor

        public MergeDataMergeDialogSparesTabView()
        {
            // Generated by the WPF build from the XAML; named element fields stay null until it
            // returns.
            InitializeComponent();
        }

        #endregion
    }
}
