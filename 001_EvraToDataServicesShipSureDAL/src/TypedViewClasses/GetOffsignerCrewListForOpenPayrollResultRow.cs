///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 05 February 2025 11:41:42
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary> POCO Class for storing a row of a resultset which matches the result of the stored procedure 'GetOffsignerCrewListForOpenPayroll'.</summary>
	[Serializable]
	public partial class GetOffsignerCrewListForOpenPayrollResultRow
	{
		/// <summary> CTor</summary>
		public GetOffsignerCrewListForOpenPayrollResultRow()
		{
		}
		
		/// <summary>Gets / sets values for field: accumulativeBalance</summary>
		public System.Nullable<System.Decimal> AccumulativeBalance { get; set; }
		/// <summary>Gets / sets values for field: AdditionalEarning</summary>
		public System.Nullable<System.Decimal> AdditionalEarning { get; set; }
		/// <summary>Gets / sets values for field: CcdId</summary>
		public System.String CcdId { get; set; }
		/// <summary>Gets / sets values for field: CLIDescription</summary>
		public System.String CliDescription { get; set; }
		/// <summary>Gets / sets values for field: CLIId</summary>
		public System.String CliId { get; set; }
		/// <summary>Gets / sets values for field: countContract</summary>
		public System.Nullable<System.Int32> ContractCount { get; set; }
		/// <summary>Gets / sets values for field: ContractualEarning</summary>
		public System.Nullable<System.Decimal> ContractualEarning { get; set; }
		/// <summary>Gets / sets values for field: Contribution</summary>
		public System.Nullable<System.Decimal> Contribution { get; set; }
		/// <summary>Gets / sets values for field: CrewPCN</summary>
		public System.String CrewPcn { get; set; }
		/// <summary>Gets / sets values for field: CrwForeName</summary>
		public System.String CrwForeName { get; set; }
		/// <summary>Gets / sets values for field: CrwId</summary>
		public System.String CrwId { get; set; }
		/// <summary>Gets / sets values for field: CrwMiddleNames</summary>
		public System.String CrwMiddleNames { get; set; }
		/// <summary>Gets / sets values for field: CrwSurname</summary>
		public System.String CrwSurname { get; set; }
		/// <summary>Gets / sets values for field: CurrencyID</summary>
		public System.String CurrencyId { get; set; }
		/// <summary>Gets / sets values for field: Deduction</summary>
		public System.Nullable<System.Decimal> Deduction { get; set; }
		/// <summary>Gets / sets values for field: Department</summary>
		public System.String Department { get; set; }
		/// <summary>Gets / sets values for field: eastimatedBalance</summary>
		public System.Nullable<System.Decimal> EastimatedBalance { get; set; }
		/// <summary>Gets / sets values for field: expenses</summary>
		public System.Nullable<System.Decimal> Expenses { get; set; }
		/// <summary>Gets / sets values for field: IsContractExpired</summary>
		public System.Nullable<System.Boolean> IsContractExpired { get; set; }
		/// <summary>Gets / sets values for field: IsOverdueContractRestricted</summary>
		public System.Nullable<System.Boolean> IsOverdueContractRestricted { get; set; }
		/// <summary>Gets / sets values for field: IsVesselOnboard</summary>
		public System.Nullable<System.Boolean> IsVesselOnboard { get; set; }
		/// <summary>Gets / sets values for field: PayDays</summary>
		public System.Nullable<System.Decimal> PayDays { get; set; }
		/// <summary>Gets / sets values for field: PayID</summary>
		public System.String PayId { get; set; }
		/// <summary>Gets / sets values for field: PPCId</summary>
		public System.String PpcId { get; set; }
		/// <summary>Gets / sets values for field: RankDescription</summary>
		public System.String RankDescription { get; set; }
		/// <summary>Gets / sets values for field: RankShortCode</summary>
		public System.String RankShortCode { get; set; }
		/// <summary>Gets / sets values for field: RollOverBalance</summary>
		public System.Nullable<System.Decimal> RollOverBalance { get; set; }
		/// <summary>Gets / sets values for field: SasId</summary>
		public System.Nullable<System.Int32> SasId { get; set; }
		/// <summary>Gets / sets values for field: SetEndDate</summary>
		public System.Nullable<System.DateTime> SetEndDate { get; set; }
		/// <summary>Gets / sets values for field: SETID</summary>
		public System.String SetId { get; set; }
		/// <summary>Gets / sets values for field: SetStartDate</summary>
		public System.Nullable<System.DateTime> SetStartDate { get; set; }
		/// <summary>Gets / sets values for field: TotalRowCount</summary>
		public System.Nullable<System.Int32> TotalRowCount { get; set; }
		/// <summary>Gets / sets values for field: VesId</summary>
		public System.String VesId { get; set; }
		/// <summary>Gets / sets values for field: VesName</summary>
		public System.String VesName { get; set; }
	}
}
