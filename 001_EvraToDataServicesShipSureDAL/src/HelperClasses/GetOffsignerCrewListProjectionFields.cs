/*
 * Exposes each column of the 'GetOffsignerCrewList' result set as a static EntityField2 property,
 * built on every read by passing the matching GetOffsignerCrewListProjectionFieldIndex member to
 * EntityFieldFactory.Create and casting the result. Its columns overlap with
 * GetOffsignerCrewListForOpenPayrollResultFields but are not the same. This set adds Id, PetId,
 * CrwEttId, CrewStatus, NatId and AccumulativeValue and has no SasId or AccumulativeBalance, so
 * code that handles both lists cannot assume they share one column list. The order of declarations
 * also differs, with Deduction here ahead of ContractualEarning, but that order has no effect,
 * because each getter is bound to its column only by its enum member.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL;	
	

	/// <summary>
	/// Static helper class for easier access to the individual field instances of the resultset fields for the result fields set 'GetOffsignerCrewList'.<br/><br/>
	/// </summary>
	public class GetOffsignerCrewListProjectionFields
	{
		/// <summary>Id. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.Id);}}
		/// <summary>CliId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CliId);}}
		/// <summary>PayId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.PayId);}}
		/// <summary>PpcId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.PpcId);}}
		/// <summary>SetId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.SetId);}}
		/// <summary>VesId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.VesId);}}
		/// <summary>CrwId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CrwId);}}
		/// <summary>CcdId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CcdId);}}
		/// <summary>VesName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.VesName);}}
		/// <summary>IsVesselOnboard. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVesselOnboard { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.IsVesselOnboard);}}
		/// <summary>CliDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CliDescription);}}
		/// <summary>CrwForeName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwForeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CrwForeName);}}
		/// <summary>CrwMiddleNames. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwMiddleNames { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CrwMiddleNames);}}
		/// <summary>CrwSurname. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CrwSurname);}}
		/// <summary>CrewPcn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPcn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CrewPcn);}}
		/// <summary>SetStartDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.SetStartDate);}}
		/// <summary>SetEndDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.SetEndDate);}}
		/// <summary>Deduction. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deduction { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.Deduction);}}
		/// <summary>ContractualEarning. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractualEarning { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.ContractualEarning);}}
		/// <summary>AdditionalEarning. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalEarning { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.AdditionalEarning);}}
		/// <summary>Contribution. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Contribution { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.Contribution);}}
		/// <summary>Expenses. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Expenses { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.Expenses);}}
		/// <summary>RollOverBalance. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollOverBalance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.RollOverBalance);}}
		/// <summary>EastimatedBalance. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EastimatedBalance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.EastimatedBalance);}}
		/// <summary>PetId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.PetId);}}
		/// <summary>CrwEttId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwEttId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CrwEttId);}}
		/// <summary>RankDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.RankDescription);}}
		/// <summary>RankShortCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.RankShortCode);}}
		/// <summary>Department. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Department { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.Department);}}
		/// <summary>CurrencyId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CurrencyId);}}
		/// <summary>TotalRowCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRowCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.TotalRowCount);}}
		/// <summary>CrewStatus. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.CrewStatus);}}
		/// <summary>NatId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.NatId);}}
		/// <summary>ContractCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.ContractCount);}}
		/// <summary>IsOverdueContractRestricted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOverdueContractRestricted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.IsOverdueContractRestricted);}}
		/// <summary>PayDays. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.PayDays);}}
		/// <summary>IsContractExpired. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsContractExpired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.IsContractExpired);}}
		/// <summary>AccumulativeValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccumulativeValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListProjectionFieldIndex.AccumulativeValue);}}

		/// <summary>
		/// No instance state exists, so this empty public constructor gives an object with nothing
		/// to use; callers reach the fields through the static properties. The class is not
		/// declared static, so it can still be instantiated. A property whose enum member has no
		/// matching field in the factory shows its fault only when that property is read, since the
		/// checked cast to EntityField2 runs inside each getter.
		/// </summary>
		public GetOffsignerCrewListProjectionFields()
		{
		}
	}
}
