using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.EntityR2R.ViewModel
{
    /// <summary>
    /// The invoice detail list of the dashboard's selected tile; the start view model holds it and
    /// cleans it up when a new tile is chosen or the dashboard closes.
    /// </summary>
    public class EntityInvoiceOverviewDetailViewModel : BaseViewModel
    {
    }
}
