/*
 * Supplies static properties that each return an LLBLGen EntityField2 for one field of the
 * ProcSsftpCrwgetPayscaleItemValuesResult entity. Each getter passes one
 * ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex member to EntityFieldFactory.Create and casts
 * the result. Nothing is cached and no state is shared between reads.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetPayscaleItemValuesResultEntity</summary>
	public class ProcSsftpCrwgetPayscaleItemValuesResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetPayscaleItemValuesResultEntity.ColNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColNo
		{
			// ColNo passes the enum value without extra parentheses, unlike the later getters,
			// with no difference in effect. The cast throws InvalidCastException if the factory
			// returns a non-EntityField2 object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.ColNo);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPayscaleItemValuesResultEntity.Value field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value
		{
			// Value and the other properties depend only on the enum member passed. Swapping two
			// arguments would still compile and would return the wrong field under each name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.Value));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPayscaleItemValuesResultEntity.PswId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PswId
		{
			// PswId and PsnId below come from distinct enum members. A filter on one places no
			// condition on the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.PswId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPayscaleItemValuesResultEntity.PsnId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.PsnId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetPayscaleItemValuesResultEntity.PsnCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.PsnCode));}
		}
	}
}
