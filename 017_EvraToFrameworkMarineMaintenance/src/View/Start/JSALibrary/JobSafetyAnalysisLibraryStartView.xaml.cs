/*
 * Code-behind for a WPF user control whose constructor just builds its XAML-declared element tree
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary
{
    public partial class JobSafetyAnalysisLibraryStartView : UserControl
    {
        public JobSafetyAnalysisLibraryStartView()
        {
            InitializeComponent();
        }
    }
}
