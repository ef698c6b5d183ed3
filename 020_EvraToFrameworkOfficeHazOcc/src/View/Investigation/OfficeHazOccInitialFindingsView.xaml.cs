using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Investigation;

/// <summary>
/// Interaction logic for OfficeHazOccInitialFindingsView.
/// </summary>
public partial class OfficeHazOccInitialFindingsView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="OfficeHazOccInitialFindingsView"/> class.
    /// </summary>
    public OfficeHazOccInitialFindingsView()
    {
        // Creates TextBoxAnalysis, TextBoxEvaluationsConclusions and the buttons from the XAML.
        // Any code that touches them must run after this call.
        this.InitializeComponent();
    }
}
