namespace EvraTo.Framework.ProcurementMaintenance.View.Start.BuyerResponsibility;

/// <summary>
/// Interaction logic for MapVesselsView.xaml
/// </summary>
public partial class MapVesselsView
{
    #region constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="MapVesselsView" /> class.
    /// </summary>
    public MapVesselsView()
    {
        this.InitializeComponent();
    }

    #endregion
}
