/*
 * Exposes the five columns of the inter-company settlements result set as static EntityField2
 * properties for LLBLGen Pro query clauses. Each getter passes its own field-index enum member to
 * EntityFieldFactory.Create and casts the result. No state is stored, so the factory runs again on
 * every read.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// <summary>
	/// Field math object for the ProcSsftpFnProcessInterCompanySettlementsResultset1Result type. 
	/// </summary>
	public class ProcSsftpFnProcessInterCompanySettlementsResultFields
	{
		/// <summary> CoyId </summary>
		public static EntityField2 CoyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.CoyId);}
		}
		
		/// <summary> CmpName </summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.CmpName);}
		}
		
		/// <summary> CmpId </summary>
		public static EntityField2 CmpId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.CmpId);}
		}
		
		/// <summary> ErrorMsg </summary>
		public static EntityField2 ErrorMsg
		{
			// ErrorMsg is handled exactly like the other columns. This class neither reads nor
			// checks its value; it only describes where that value sits in the result.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.ErrorMsg);}
		}
		
		/// <summary> AutoVoucherGltids </summary>
		public static EntityField2 AutoVoucherGltids
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnProcessInterCompanySettlementsResultFieldIndex.AutoVoucherGltids);}
		}
		
	}
}
