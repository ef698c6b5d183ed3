/*
 * Backs a WPF user control with no code beyond the constructor, so all its layout and bindings
 * come from the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.MarineMaintenance.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.MergeData.MergeDataTabs.MergeDataSubTab.MergeDataMergeDialog
{
    /// <summary>
    /// Interaction logic for MergeSparesDialogView.xaml
    /// </summary>
    public partial class MergeSparesDialogView : UserControl
    {
        #region Constructor

        public MergeSparesDialogView()
        {
            // Without this call the control would render empty, since its content is defined only
            // in the markup.
            InitializeComponent();
        }

        #endregion
    }
}
