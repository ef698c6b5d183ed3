using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Investigation;

/// <summary>
/// Interaction logic for OfficeHazOccInvFindingsView.
/// </summary>
public partial class OfficeHazOccInvFindingsView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="OfficeHazOccInvFindingsView"/> class.
    /// </summary>
    public OfficeHazOccInvFindingsView()
    {
        // Builds the header TextBlocks and TextBoxEvaluation from the XAML. Anything that sets
        // header text must come after this call.
        this.InitializeComponent();
    }
}
