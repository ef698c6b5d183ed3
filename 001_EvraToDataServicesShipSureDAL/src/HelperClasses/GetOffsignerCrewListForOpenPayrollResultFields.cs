/*
 * Exposes each column of the 'GetOffsignerCrewListForOpenPayroll' result set as a static
 * EntityField2 property, so calling code can name a column without building the field itself.
 * Every getter passes its own GetOffsignerCrewListForOpenPayrollResultFieldIndex member to
 * EntityFieldFactory.Create and casts what comes back to EntityField2. Nothing is cached in this
 * class, so each property read makes its own factory call, and the properties share no state. A
 * property is tied to its column only by the enum member it passes, so adding or renaming a column
 * means changing the index enum and this list together.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL;	
	

	/// <summary>
	/// Static helper class for easier access to the individual field instances of the resultset fields for the result fields set 'GetOffsignerCrewListForOpenPayroll'.<br/><br/>
	/// </summary>
	public class GetOffsignerCrewListForOpenPayrollResultFields
	{
		/// <summary>CliId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliId);}}
		/// <summary>PayId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayId);}}
		/// <summary>PpcId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.PpcId);}}
		/// <summary>CrwId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwId);}}
		/// <summary>SetId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetId);}}
		/// <summary>VesId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesId);}}
		/// <summary>CcdId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.CcdId);}}
		/// <summary>VesName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.VesName);}}
		/// <summary>IsVesselOnboard. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVesselOnboard { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsVesselOnboard);}}
		/// <summary>CliDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.CliDescription);}}
		/// <summary>CrwForeName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwForeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwForeName);}}
		/// <summary>CrwMiddleNames. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwMiddleNames { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwMiddleNames);}}
		/// <summary>CrwSurname. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrwSurname);}}
		/// <summary>CrewPcn. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPcn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.CrewPcn);}}
		/// <summary>SasId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SasId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.SasId);}}
		/// <summary>SetStartDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetStartDate);}}
		/// <summary>SetEndDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.SetEndDate);}}
		/// <summary>ContractualEarning. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractualEarning { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractualEarning);}}
		/// <summary>AdditionalEarning. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalEarning { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.AdditionalEarning);}}
		/// <summary>Deduction. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Deduction { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.Deduction);}}
		/// <summary>Expenses. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Expenses { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.Expenses);}}
		/// <summary>Contribution. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Contribution { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.Contribution);}}
		/// <summary>RollOverBalance. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RollOverBalance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.RollOverBalance);}}
		/// <summary>AccumulativeBalance. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccumulativeBalance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.AccumulativeBalance);}}
		/// <summary>EastimatedBalance. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EastimatedBalance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.EastimatedBalance);}}
		/// <summary>RankDescription. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankDescription);}}
		/// <summary>RankShortCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.RankShortCode);}}
		/// <summary>Department. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Department { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.Department);}}
		/// <summary>CurrencyId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.CurrencyId);}}
		/// <summary>ContractCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.ContractCount);}}
		/// <summary>IsOverdueContractRestricted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOverdueContractRestricted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsOverdueContractRestricted);}}
		/// <summary>IsContractExpired. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsContractExpired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.IsContractExpired);}}
		/// <summary>PayDays. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.PayDays);}}
		/// <summary>TotalRowCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRowCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetOffsignerCrewListForOpenPayrollResultFieldIndex.TotalRowCount);}}

		/// <summary>
		/// The class declares no instance fields, so an instance made with this empty constructor
		/// carries nothing; every field is reached through the static properties. The casts are
		/// checked at run time, not here: if EntityFieldFactory.Create returned something other
		/// than an EntityField2 for one of these indexes, only the getter that reads that index
		/// would throw InvalidCastException, and only when it is called.
		/// </summary>
		public GetOffsignerCrewListForOpenPayrollResultFields()
		{
		}
	}
}
