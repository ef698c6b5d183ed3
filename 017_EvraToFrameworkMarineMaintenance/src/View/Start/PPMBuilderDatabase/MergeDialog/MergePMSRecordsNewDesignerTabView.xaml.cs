/*
 * WPF user control whose content and layout are defined entirely by its paired XAML markup file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.MergeDialog
{
    /// <summary>
    /// Interaction logic for MergePMSRecordsNewDesignerTabView.xaml
    /// </summary>
    public partial class MergePMSRecordsNewDesignerTabView : UserControl
    {
        public MergePMSRecordsNewDesignerTabView()
        {
            // Loads that markup; named elements are null until this line has run.
            InitializeComponent();
        }
    }
}
