/*
 * WPF user control that takes all of its content from its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.ImportDatabase
{
    /// <summary>
    /// Interaction logic for PPMMergeDataItemVIew.xaml
    /// </summary>
    public partial class PPMMergeDataItemVIew : UserControl
    {
        public PPMMergeDataItemVIew()
        {
            // Named elements in that markup exist only after this call runs.
            InitializeComponent();
        }
    }
}
