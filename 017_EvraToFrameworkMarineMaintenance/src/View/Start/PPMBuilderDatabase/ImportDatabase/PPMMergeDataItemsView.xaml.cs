/*
 * WPF user control whose layout is declared wholly in its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.ImportDatabase
{
    /// <summary>
    /// Interaction logic for PPMMergeDataItemsView.xaml
    /// </summary>
    public partial class PPMMergeDataItemsView : UserControl
    {
        public PPMMergeDataItemsView()
        {
            // Builds the markup's element tree; keep it first in the constructor.
            InitializeComponent();
        }
    }
}
