namespace EvraTo.Framework.VoyageReporting.View.Header;

/// <summary>
///     Interaction logic for SeaPassageActivityHeaderView.xaml
/// </summary>
public partial class SeaPassageActivityHeaderView
{
    /// <summary>
    /// The base type comes from the XAML root UserControl; any base named here must match it.
    /// </summary>
    public SeaPassageActivityHeaderView()
    {
        InitializeComponent();
    }
}
