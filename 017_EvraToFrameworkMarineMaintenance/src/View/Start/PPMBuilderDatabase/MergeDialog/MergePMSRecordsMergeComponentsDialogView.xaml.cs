/*
 * WPF user control with no behaviour in code; everything it shows is declared in its paired XAML
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.MergeDialog
{
    /// <summary>
    /// Interaction logic for MergePMSRecordsMergeComponentsDialogView.xaml
    /// </summary>
    public partial class MergePMSRecordsMergeComponentsDialogView : UserControl
    {
        public MergePMSRecordsMergeComponentsDialogView()
        {
            // Creates the markup's elements; named fields are unset until it returns.
            InitializeComponent();
        }
    }
}
