using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Investigation;

/// <summary>
/// Interaction logic for OfficeHazOccQuestionnaireTabView.
/// </summary>
public partial class OfficeHazOccQuestionnaireTabView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="OfficeHazOccQuestionnaireTabView"/> class.
    /// </summary>
    public OfficeHazOccQuestionnaireTabView()
    {
        // Builds the four section grids, the combo boxes and the radio buttons. The shared
        // GroupName means at most one supervision level is checked.
        this.InitializeComponent();
    }
}
