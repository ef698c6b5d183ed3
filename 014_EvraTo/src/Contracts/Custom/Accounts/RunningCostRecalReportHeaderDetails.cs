/*
 * Header for a running cost recalculation report: vessel, report and transaction date ranges, day
 * count, company, currency, who generated it and when, and budget status.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;


namespace EvraTo.Contracts.Custom.Accounts;

[Serializable]
public class RunningCostRecalReportHeaderDetails
{
    /// <summary>
    /// [Key] marks VesselName as the key property for tools that read DataAnnotations attributes.
    /// </summary>
    [Key]
    public string VesselName { get; set; }
    public DateTime FromDateTime { get; set; }
    public DateTime ToDateTime { get; set; }
    /// <summary>
    /// NumberOfDays is stored on its own and is not computed here from FromDateTime and ToDateTime.
    /// </summary>
    public int NumberOfDays { get; set; }
    public string CompanyName { get; set; }
    public string CoyId { get; set; }
    public string Currency { get; set; } = default!;
    public string GeneratedBy { get; set; }
    public DateTime? GeneratedOn { get; set; }
    public string BudgetStatus { get; set; }
    /// <summary>
    /// The transaction dates are non-nullable and read as DateTime.MinValue when unset.
    /// </summary>
    public DateTime TransFromDate { get; set; }
    public DateTime TransToDate { get; set; }
}
