using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DBFnmasterXmlLibraryEntity</summary>
	public class FnmasterXmlLibraryFields
	{
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlActive field instance</summary>
		public static EntityField2 MxlActive { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlActive);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlComments field instance</summary>
		public static EntityField2 MxlComments { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlComments);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlContainerType field instance</summary>
		public static EntityField2 MxlContainerType { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlContainerType);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlCreatedBy field instance</summary>
		public static EntityField2 MxlCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlCreatedBy);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlCreatedOn field instance</summary>
		public static EntityField2 MxlCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlCreatedOn);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlFieldId field instance</summary>
		public static EntityField2 MxlFieldId { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlFieldId);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlId field instance</summary>
		public static EntityField2 MxlId { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlId);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlIsoindexNo field instance</summary>
		public static EntityField2 MxlIsoindexNo { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlIsoindexNo);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlLogType field instance</summary>
		public static EntityField2 MxlLogType { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlLogType);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlMaxLength field instance</summary>
		public static EntityField2 MxlMaxLength { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlMaxLength);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlMessageItem field instance</summary>
		public static EntityField2 MxlMessageItem { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlMessageItem);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlMultiRelation field instance</summary>
		public static EntityField2 MxlMultiRelation { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlMultiRelation);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlOr field instance</summary>
		public static EntityField2 MxlOr { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlOr);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlShipSureParty field instance</summary>
		public static EntityField2 MxlShipSureParty { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlShipSureParty);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlTagLevel field instance</summary>
		public static EntityField2 MxlTagLevel { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlTagLevel);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlTagName field instance</summary>
		public static EntityField2 MxlTagName { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlTagName);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlTechType field instance</summary>
		public static EntityField2 MxlTechType { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlTechType);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlUpdatedBy field instance</summary>
		public static EntityField2 MxlUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlUpdatedBy);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.MxlUpdatedOn field instance</summary>
		public static EntityField2 MxlUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.MxlUpdatedOn);}}
		/// <summary>Creates a new DBFnmasterXmlLibraryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FnmasterXmlLibraryFieldIndex.Rowguid);}}
	}
}
