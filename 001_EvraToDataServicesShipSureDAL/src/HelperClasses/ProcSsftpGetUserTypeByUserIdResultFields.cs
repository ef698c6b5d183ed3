using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetUserTypeByUserIdResultEntity</summary>
	public class ProcSsftpGetUserTypeByUserIdResultFields
	{
		/// <summary>Creates a new ProcSsftpGetUserTypeByUserIdResultEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// Every access returns a new field built from the result's FieldIndex; CmpId and
			// CmpName are the only two columns this class exposes.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetUserTypeByUserIdResultFieldIndex.CmpId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetUserTypeByUserIdResultEntity.CmpName field instance</summary>
		public static EntityField2 CmpName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetUserTypeByUserIdResultFieldIndex.CmpName);}
		}	
	}
}
