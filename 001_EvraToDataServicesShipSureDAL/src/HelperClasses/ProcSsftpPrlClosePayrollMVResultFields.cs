using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlClosePayrollMVResultEntity</summary>
	public class ProcSsftpPrlClosePayrollMVResultFields
	{
		/// <summary>Creates a new ProcSsftpPrlClosePayrollMVResultEntity.Payid field instance</summary>
		public static EntityField2 Payid { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlClosePayrollMVResultFieldIndex.Payid))); } }
		
		/// <summary>Creates a new ProcSsftpPrlClosePayrollMVResultEntity.IsNewPayId field instance</summary>
		public static EntityField2 IsNewPayId { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlClosePayrollMVResultFieldIndex.IsNewPayId))); } }
		
		/// <summary>Creates a new ProcSsftpPrlClosePayrollMVResultEntity.ErrorMessage field instance</summary>
		public static EntityField2 ErrorMessage { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlClosePayrollMVResultFieldIndex.ErrorMessage))); } }
		
		/// <summary>Creates a new ProcSsftpPrlClosePayrollMVResultEntity.IsEndDateError field instance</summary>
		public static EntityField2 IsEndDateError { get { return ((EntityField2)(EntityFieldFactory.Create(ProcSsftpPrlClosePayrollMVResultFieldIndex.IsEndDateError))); } }
	}
}
