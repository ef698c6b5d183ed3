using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBTransactionAccountCodeMappingEntity</summary>
	public class CRWOBTransactionAccountCodeMappingFields
	{
		/// <summary>Creates a new ChdId field instance</summary>
		public static EntityField2 ChdId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.ChdId);}}
		/// <summary>Creates a new ChhId field instance</summary>
		public static EntityField2 ChhId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.ChhId);}}
		/// <summary>Creates a new CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.CoyId);}}
		/// <summary>Creates a new JrnType field instance</summary>
		public static EntityField2 JrnType { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.JrnType);}}
		/// <summary>Creates a new OblIdTransactionType field instance</summary>
		public static EntityField2 OblIdTransactionType { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.OblIdTransactionType);}}
		/// <summary>Creates a new OtaCreatedBy field instance</summary>
		public static EntityField2 OtaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.OtaCreatedBy);}}
		/// <summary>Creates a new OtaCreatedOn field instance</summary>
		public static EntityField2 OtaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.OtaCreatedOn);}}
		/// <summary>Creates a new OtaDeleted field instance</summary>
		public static EntityField2 OtaDeleted { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.OtaDeleted);}}
		/// <summary>Creates a new OtaId field instance</summary>
		public static EntityField2 OtaId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.OtaId);}}
		/// <summary>Creates a new OtaSplitTransaction field instance</summary>
		public static EntityField2 OtaSplitTransaction { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.OtaSplitTransaction);}}
		/// <summary>Creates a new OtaUpdatedBy field instance</summary>
		public static EntityField2 OtaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.OtaUpdatedBy);}}
		/// <summary>Creates a new OtaUpdatedOn field instance</summary>
		public static EntityField2 OtaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.OtaUpdatedOn);}}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWOBTransactionAccountCodeMappingFieldIndex.Rowguid);} }
	}
}
