namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.CatalogueItemDetail;

/// <summary>
/// Interaction logic for CatalogueItemDetailView.xaml
/// </summary>
public partial class CatalogueItemDetailView
{
    #region constructor

    /// <summary>
    /// InitializeComponent
    /// </summary>
    public CatalogueItemDetailView()
    {
        this.InitializeComponent();
    }

    #endregion
}
