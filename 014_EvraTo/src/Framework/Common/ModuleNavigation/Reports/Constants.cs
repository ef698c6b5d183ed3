namespace EvraTo.Framework.Common.ModuleNavigation.Reports
{
  /// <summary>
  /// Non-static class holding only constants; the values are referenced through the type name.
  /// </summary>
  public class Constants
  {
    #region Constants for Reports

    /// <summary>
    /// ReportsNav Module Identifier
    /// </summary>
    public const string ModuleName = "Reports";

    /// <summary>
    /// Module Icon for Reports
    /// </summary>
    public const string ModuleIcon = "ReportGeometry";

    /// <summary>
    /// Start View of Reports
    /// </summary>
    public const string StartView = "ReportsStartView";

    /// <summary>
    /// Report view
    /// </summary>
    public const string ReportView = "ReportView";

    /// <summary>
    /// Hazard Occurrence Summary Report Id
    /// </summary>
    public const string HazzOccSummaryReportId = "MRAA00000127";

    /// <summary>
    /// planned Maintenance Report Id
    /// </summary>
    public const string PlannedMaintenanceReportId = "MRAA00000128";

    /// <summary>
    /// Validate Clients End Date Report Id
    /// </summary>
    public const string ValidateClientEndDateReportId = "PYAA00000004";

    /// <summary>
    /// Duplicate Contract Report Id
    /// </summary>
    public const string DuplicateContractReportId = "PYAA00000005";

    /// <summary>
    /// Duplicate Pay items Report Id
    /// </summary>
    public const string DuplicatePayItemsReportId = "PYAA00000006";

    /// <summary>
    /// Rollover Balance Mismatch Report Id
    /// </summary>
    public const string RollOverBalanceMismatchReportId = "PYAA00000007";

    /// <summary>
    /// Duplicate Seniority Bonus Report Id
    /// </summary>
    public const string DuplicateSeniorityBonasReportId = "PYAA00000008";

    /// <summary>
    /// Missing Travel Pay Report Id
    /// </summary>
    public const string MissingTravelPayReportId = "PYAA00000009";
    #endregion Constants for Reports

  }
}
