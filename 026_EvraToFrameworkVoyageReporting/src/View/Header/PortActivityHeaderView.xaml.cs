namespace EvraTo.Framework.VoyageReporting.View.Header;

/// <summary>
///     Interaction logic for PortActivityHeaderView.xaml
/// </summary>
public partial class PortActivityHeaderView
{
    /// <summary>
    /// The base type comes from the XAML root UserControl; any base named here must match it.
    /// </summary>
    public PortActivityHeaderView()
    {
        InitializeComponent();
    }
}
