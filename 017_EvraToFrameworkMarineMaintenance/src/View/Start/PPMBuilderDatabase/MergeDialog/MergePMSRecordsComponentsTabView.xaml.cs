/*
 * WPF user control with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.MergeDialog
{
    /// <summary>
    /// Interaction logic for MergePMSRecordsComponentsTabView.xaml
    /// </summary>
    public partial class MergePMSRecordsComponentsTabView : UserControl
    {
        public MergePMSRecordsComponentsTabView()
        {
            // Builds the element tree from the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
