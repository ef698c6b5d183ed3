/*
 * Gathers vessel, office, supplier, wage, training and configuration details for a crew list into
 * one wide mutable row that holds values only and derives nothing. Each property is nullable or a
 * string, so each reads null until set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public partial class ProcSsftpCrwgetVesselDetailForCrewListResultRow
	{
		public ProcSsftpCrwgetVesselDetailForCrewListResultRow()
		{
		}

		/// <summary>
		/// Capability flags are nullable booleans, and null should not be read as false without a
		/// deliberate choice by the caller.
		/// </summary>
		public Nullable<System.Boolean> CanExportToKronos { get; set; }

		public Nullable<System.Boolean> CanUserPersonaliseWageScale { get; set; }

		public string CntDesc { get; set; }

		public string CoyId { get; set; }

		public string CrewOfficeName { get; set; }

		public string Ecdismodel { get; set; }

		public string EdtDesignType { get; set; }

		public string FleetMangerName { get; set; }

		public string FleetPersonnelManager { get; set; }

		public Nullable<System.Boolean> HasActiveWageScales { get; set; }

		public Nullable<System.Boolean> IsCrewChangeForOffice { get; set; }

		/// <summary>
		/// The supplier and the payment card supplier each carry their own start and end dates, and
		/// nothing here orders them.
		/// </summary>
		public Nullable<System.DateTime> PaymentCardSupplierEndDate { get; set; }

		public Nullable<System.DateTime> PaymentCardSupplierStartDate { get; set; }

		public string PaymentCardSupplierType { get; set; }

		public string PlnFltDesc { get; set; }

		public string PortName { get; set; }

		public string PptType { get; set; }

		public Nullable<System.Boolean> ShowCba { get; set; }

		public Nullable<System.DateTime> SupplierEndDate { get; set; }

		public string SupplierName { get; set; }

		public Nullable<System.DateTime> SupplierStartDate { get; set; }

		public string TechnicalOfficeName { get; set; }

		public string TrainingSystemAbbr { get; set; }

		public string TrainingSystemDesc { get; set; }

		/// <summary>
		/// TrainingSystemsCount is stored separately from TrainingSystemAbbr and
		/// TrainingSystemDesc, so it is not derived from them.
		/// </summary>
		public Nullable<System.Int32> TrainingSystemsCount { get; set; }

		public Nullable<System.Boolean> VecConsiderForOptimiser { get; set; }

		public Nullable<System.Boolean> VecIsFly2cEnable { get; set; }

		public Nullable<System.Boolean> VecIsForwardPlanningApplicable { get; set; }

		public Nullable<System.Boolean> VecIsPoeaprintingEnable { get; set; }

		public string VecPopDesc { get; set; }

		public Nullable<System.DateTime> VesDateBuilt { get; set; }

		public string VesFlag { get; set; }

		public string VesFltDesc { get; set; }

		public string VesImonumber { get; set; }

		/// <summary>
		/// VesIntGrossTon and VesLoa are single-precision floats with about seven significant
		/// digits, while VesSumDwt is a decimal; converting between the two kinds can change the
		/// last digits.
		/// </summary>
		public Nullable<System.Single> VesIntGrossTon { get; set; }

		public Nullable<System.Single> VesLoa { get; set; }

		public Nullable<System.Int32> VesLsacrewCount { get; set; }

		public string VesName { get; set; }

		public string VesOfficialNo { get; set; }

		/// <summary>
		/// Headcount figures are nullable integers held as given, with no check against each other.
		/// </summary>
		public Nullable<System.Int32> VesOnboard2 { get; set; }

		public Nullable<System.Int32> VesselBudgetCount { get; set; }

		public string VesselClientId { get; set; }

		public string VesselClientName { get; set; }

		public string VesselInvoiceType { get; set; }

		public string VesselInvoiceTypeId { get; set; }

		public string VesselWageGroup { get; set; }

		public Nullable<System.Decimal> VesSumDwt { get; set; }

		public string VggId { get; set; }

		public Nullable<System.DateTime> WelnerenManageStart { get; set; }

		public string VmoDesc { get; set; }

		public string VssId { get; set; }

		public string VtyDesc { get; set; }

		public string VtyId { get; set; }

		public string VwgId { get; set; }

	}
}
