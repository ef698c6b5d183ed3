/*
 * Holds the filters for the sales invoicing start view. The filter object is created in the
 * constructor and exposed with only a getter, so callers can change its contents but cannot
 * replace it.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using System.Dynamic;

namespace EvraTo.Framework.Common.ModuleNavigation.SalesInvoicing
{
  public class SalesInvoicingStartParameter
  {
    #region Private Field

    private SalesInvoicingFilters _filter;

    #endregion Private Field

    #region Public Property

    /// <summary>
    /// Filters for the sales invoicing start view
    /// </summary>
    public SalesInvoicingFilters Filter
    {
      get
      {
        return _filter;
      }
    }

    #endregion Public Property

    public SalesInvoicingStartParameter()
    {
      if (_filter == null)
        _filter = new SalesInvoicingFilters();

    }
  }
}
