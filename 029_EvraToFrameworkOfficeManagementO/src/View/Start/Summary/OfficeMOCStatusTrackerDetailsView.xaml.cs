/*
 * Partial user control class that adds only a constructor; its visual layout is declared in the
 * matching XAML file.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.RiskAssessment;

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.Summary
{
    /// <summary>
    /// Interaction logic for OfficeMOCStatusTrackerDetailsView.xaml
    /// </summary>
    public partial class OfficeMOCStatusTrackerDetailsView : UserControl
    {
        public OfficeMOCStatusTrackerDetailsView()
        {
            // Must stay first so the XAML tree exists before anything else uses it.
            InitializeComponent();
        }
    }
}
