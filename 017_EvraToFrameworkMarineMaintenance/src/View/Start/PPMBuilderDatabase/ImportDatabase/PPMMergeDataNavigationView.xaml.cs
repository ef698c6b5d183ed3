/*
 * WPF user control with no logic of its own; its paired XAML supplies everything shown.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.ImportDatabase
{
    /// <summary>
    /// Interaction logic for PPMMergeDataNavigationView.xaml
    /// </summary>
    public partial class PPMMergeDataNavigationView : UserControl
    {
        public PPMMergeDataNavigationView()
        {
            // Loads the XAML, so named elements are null before this line.
            InitializeComponent();
        }
    }
}
