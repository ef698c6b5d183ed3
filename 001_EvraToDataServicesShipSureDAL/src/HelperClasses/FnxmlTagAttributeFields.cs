using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnxmlTagAttributeEntity</summary>
	public class FnxmlTagAttributeFields
	{
		/// <summary>Creates a new FnxmlTagAttributeEntity.MptId field instance</summary>
		public static EntityField2 MptId
		{
			// MptId is the only field here without the Xta prefix, and it is named like a column
			// from another table.
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.MptId);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.XtaActive field instance</summary>
		public static EntityField2 XtaActive
		{
			// A fresh field is built on each read, so filtering on XtaActive in one predicate
			// leaves other uses of it untouched.
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.XtaActive);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.XtaAttribute field instance</summary>
		public static EntityField2 XtaAttribute
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.XtaAttribute);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.XtaAttributeDefaultValue field instance</summary>
		public static EntityField2 XtaAttributeDefaultValue
		{
			// The default value and the value identifier are separate fields; a query wanting one
			// does not get the other.
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.XtaAttributeDefaultValue);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.XtaAttributeValueIdentifier field instance</summary>
		public static EntityField2 XtaAttributeValueIdentifier
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.XtaAttributeValueIdentifier);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.XtaCreatedBy field instance</summary>
		public static EntityField2 XtaCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.XtaCreatedBy);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.XtaCreatedOn field instance</summary>
		public static EntityField2 XtaCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.XtaCreatedOn);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.XtaId field instance</summary>
		public static EntityField2 XtaId
		{
			// XtaId is this table's own identifier, apart from MptId which carries a different
			// prefix.
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.XtaId);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.XtaUpdatedBy field instance</summary>
		public static EntityField2 XtaUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.XtaUpdatedBy);}
		}
		/// <summary>Creates a new FnxmlTagAttributeEntity.XtaUpdatedOn field instance</summary>
		public static EntityField2 XtaUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(FnxmlTagAttributeFieldIndex.XtaUpdatedOn);}
		}
	}
}
