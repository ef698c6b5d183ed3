/*
 * WPF user control whose behaviour is defined wholly by its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.MergeDialog
{
    /// <summary>
    /// Interaction logic for MergePMSRecordsJobsTabView.xaml
    /// </summary>
    public partial class MergePMSRecordsJobsTabView : UserControl
    {
        public MergePMSRecordsJobsTabView()
        {
            // Must run in the constructor so the children declared in the markup exist.
            InitializeComponent();
        }
    }
}
