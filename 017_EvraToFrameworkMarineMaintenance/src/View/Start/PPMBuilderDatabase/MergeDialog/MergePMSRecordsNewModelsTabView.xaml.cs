/*
 * WPF user control whose code only loads the element tree declared in its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.MergeDialog
{
    /// <summary>
    /// Interaction logic for MergePMSRecordsNewModelsTabView.xaml
    /// </summary>
    public partial class MergePMSRecordsNewModelsTabView : UserControl
    {
        public MergePMSRecordsNewModelsTabView()
        {
            // Named elements from the markup can be used only after this call completes.
            InitializeComponent();
        }
    }
}
