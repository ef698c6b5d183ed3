using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Investigation;

/// <summary>
/// Interaction logic for OfficeHazOccRootCauseSelectionsView.
/// </summary>
public partial class OfficeHazOccRootCauseSelectionsView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="OfficeHazOccRootCauseSelectionsView"/> class.
    /// </summary>
    public OfficeHazOccRootCauseSelectionsView()
    {
        // Loads the XAML, which holds only an empty Grid. After this call the control still shows
        // nothing.
        this.InitializeComponent();
    }
}
