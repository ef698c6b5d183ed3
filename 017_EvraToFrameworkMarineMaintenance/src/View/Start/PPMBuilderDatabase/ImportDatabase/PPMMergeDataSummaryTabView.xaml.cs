/*
 * WPF user control whose only code loads the elements declared in its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.ImportDatabase
{
    /// <summary>
    /// Interaction logic for PPMMergeDataSummaryTabView.xaml
    /// </summary>
    public partial class PPMMergeDataSummaryTabView : UserControl
    {
        public PPMMergeDataSummaryTabView()
        {
            // Any code reading named elements must come after this call.
            InitializeComponent();
        }
    }
}
