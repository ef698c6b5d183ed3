/*
 * WPF user control code-behind; the constructor calls InitializeComponent so the markup's controls
 * and bindings exist before use.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary
{
    public partial class JobSafetyAnalysisLibrarySummaryTabView : UserControl
    {
        public JobSafetyAnalysisLibrarySummaryTabView()
        {
            InitializeComponent();
        }
    }
}
