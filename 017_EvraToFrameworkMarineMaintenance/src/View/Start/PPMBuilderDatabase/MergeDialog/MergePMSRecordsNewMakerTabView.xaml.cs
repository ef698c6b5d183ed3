/*
 * WPF user control with an empty code part; its paired XAML declares all the elements it shows.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.MergeDialog
{
    /// <summary>
    /// Interaction logic for MergePMSRecordsNewMakerTabView.xaml
    /// </summary>
    public partial class MergePMSRecordsNewMakerTabView : UserControl
    {
        public MergePMSRecordsNewMakerTabView()
        {
            // Creates the declared elements, so keep it before any code that uses them.
            InitializeComponent();
        }
    }
}
