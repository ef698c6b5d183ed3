using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Investigation;

/// <summary>
/// Interaction logic for OfficeHazOccDirectCauseTabView.
/// </summary>
public partial class OfficeHazOccDirectCauseTabView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="OfficeHazOccDirectCauseTabView"/> class.
    /// </summary>
    public OfficeHazOccDirectCauseTabView()
    {
        // Builds the tree from the XAML. BusyIndicator, the three grids and the Save/Cancel
        // buttons stay null until this runs.
        this.InitializeComponent();
    }
}
