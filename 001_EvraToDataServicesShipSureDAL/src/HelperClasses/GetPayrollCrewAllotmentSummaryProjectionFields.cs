/*
 * Exposes the seven columns of the 'GetPayrollCrewAllotmentSummaryProjection' result set as static
 * EntityField2 properties. Each one calls EntityFieldFactory.Create with its own
 * GetPayrollCrewAllotmentSummaryProjectionFieldIndex member and casts the result, with no caching
 * between reads.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL;	
	

	/// <summary>
	/// Static helper class for easier access to the individual field instances of the resultset fields for the result fields set 'GetPayrollCrewAllotmentSummaryProjection'.<br/><br/>
	/// </summary>
	public class GetPayrollCrewAllotmentSummaryProjectionFields
	{
		/// <summary>TransactionDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetPayrollCrewAllotmentSummaryProjectionFieldIndex.TransactionDate);}}
		/// <summary>AllotmentType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllotmentType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetPayrollCrewAllotmentSummaryProjectionFieldIndex.AllotmentType);}}
		/// <summary>TransactionValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetPayrollCrewAllotmentSummaryProjectionFieldIndex.TransactionValue);}}
		/// <summary>BeneficiaryCurrency. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BeneficiaryCurrency { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetPayrollCrewAllotmentSummaryProjectionFieldIndex.BeneficiaryCurrency);}}
		/// <summary>BeneficiaryAccountName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BeneficiaryAccountName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetPayrollCrewAllotmentSummaryProjectionFieldIndex.BeneficiaryAccountName);}}
		/// <summary>BankName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetPayrollCrewAllotmentSummaryProjectionFieldIndex.BankName);}}
		/// <summary>AccountNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(GetPayrollCrewAllotmentSummaryProjectionFieldIndex.AccountNumber);}}

		/// <summary>
		/// The class has no instance members, so this empty constructor makes an object with no
		/// state; all access goes through the static properties.
		/// </summary>
		public GetPayrollCrewAllotmentSummaryProjectionFields()
		{
		}
	}
}
