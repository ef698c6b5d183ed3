namespace EvraTo.Framework.ProcurementMaintenance.View.Start.BuyerResponsibility;

/// <summary>
/// Interaction logic for BuyerListView.xaml
/// </summary>
public partial class BuyerListView
{
    #region constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="BuyerListView" /> class.
    /// </summary>
    public BuyerListView()
    {
        this.InitializeComponent();
    }

    #endregion
}
