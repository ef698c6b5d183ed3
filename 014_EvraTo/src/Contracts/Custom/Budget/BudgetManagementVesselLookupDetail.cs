/*
 * One vessel row for budget management lookups, combining the vessel, its accounting company and
 * management period, technical office, purchasing window, office, fleet, budget year and budget
 * option.
 */
using System;

namespace EvraTo.Contracts.Custom.Budget
{
	public class BudgetManagementVesselLookupDetail
	{
		// Vessel Identifiers
		public string VesselId { get; set; }
		public string VesselName { get; set; }
		// Vsl-Amco Identifiers
		public string AccountingCompanyId { get; set; }
		public DateTime? ManagementStartDate { get; set; }
		public DateTime? ManagementEndDate { get; set; }
		public string TechnicalOfficeId { get; set; }

		// Management Details
		public string VesselManagementId { get; set; }
		/// <summary>
		/// The purchasing end date is declared before the start date; both are nullable.
		/// </summary>
		public DateTime? VesselManagementPurchasingDateEnd { get; set; }
		public DateTime? VesselManagementPurchasingDateStart { get; set; }
		public string OfficeId { get; set; }
		public string OfficeDescription { get; set; }
		public string FleetId { get; set; }
		public string FleetDescription { get; set; }
		/// <summary>
		/// Nullable, so a row with no budget year carries null rather than 0.
		/// </summary>
		public int? BudgetYear { get; set; }
		public string BudgetOptionId { get; set; }
		public string TechnicalOfficeDescription { get; set; }
	}
}
