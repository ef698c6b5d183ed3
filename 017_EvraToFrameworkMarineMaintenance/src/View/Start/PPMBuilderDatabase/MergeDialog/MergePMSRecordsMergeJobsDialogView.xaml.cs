/*
 * WPF user control whose code only loads the element tree declared in its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.MergeDialog
{
    /// <summary>
    /// Interaction logic for MergePMSRecordsMergeJobsDialogView.xaml
    /// </summary>
    public partial class MergePMSRecordsMergeJobsDialogView : UserControl
    {
        public MergePMSRecordsMergeJobsDialogView()
        {
            // Code touching named elements belongs after this call, once they exist.
            InitializeComponent();
        }
    }
}
