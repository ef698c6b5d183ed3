/*
 * Declares two plain data holders for the overview. VesselInfo pairs a vessel id with a management
 * type and CoyId. OverviewProcurementViewModel adds a title and nullable counts on top of
 * BaseOverviewViewModel.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview
{
  public class VesselInfo
  {
    public string VesselId { get; set; }
    public DataServices.Shared.Enumerations.Common.UserMenuItemType MgmtType { get; set; }
    public string CoyId { get; set; }
  }
  internal class OverviewProcurementViewModel : BaseOverviewViewModel
  {
    /// <summary>
    /// The key and filter index go straight to the base. The parameterless constructor instead
    /// relies on the base's default constructor.
    /// </summary>
    public OverviewProcurementViewModel(string key, int filterIndex)
      : base(key, filterIndex)
    {
    }

    public OverviewProcurementViewModel()
    { }

    #region Public Properties
    public string Title { get; set; }
    /// <summary>
    /// Each count is an int?, so an unset value stays null rather than reading as zero.
    /// </summary>
    public int? Normal { get; set; }
    public int? Urgent { get; set; }
    public int? Approved { get; set; }
    public int? SeniorManagerAuthorise { get; set; }
    public int? AccrualAdjustedPending { get; set; }
    #endregion
  }
}
