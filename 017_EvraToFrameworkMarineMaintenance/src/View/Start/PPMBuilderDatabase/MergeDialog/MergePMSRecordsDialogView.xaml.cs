/*
 * WPF user control; its code-behind only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.MergeDialog
{
    /// <summary>
    /// Interaction logic for MergePMSRecordsDialogView.xaml
    /// </summary>
    public partial class MergePMSRecordsDialogView : UserControl
    {
        public MergePMSRecordsDialogView()
        {
            // Parses the matching XAML and connects its named elements to this instance.
            InitializeComponent();
        }
    }
}
