/*
 * Exposes the twenty fields of the technical document entity as static EntityField2 properties
 * that callers use when building queries. Each getter passes the TechnicalDocumentFieldIndex
 * member of the same name to EntityFieldFactory.Create and casts the result to EntityField2, with
 * nothing cached between reads. The class holds no state, so properties can be read in any order.
 * Several names here, such as CoyId, Rowguid and TdcId, also occur in other field classes, but
 * each is tied to this entity by its own index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TechnicalDocumentEntity</summary>
	public class TechnicalDocumentFields
	{
		/// <summary>Creates a new TechnicalDocumentEntity.CloudStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CloudStatus
		{
			// The cast is checked at run time: a factory result of another class throws
			// InvalidCastException here, while null passes through to the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.CloudStatus);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.Comment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.Comment);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Built from TechnicalDocumentFieldIndex.CoyId; it is not the same field as
			// SupplierOrderFields.CoyId despite the shared name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.CoyId);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.CreatedBy);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.CreatedOn);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.DatOriginator field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatOriginator
		{
			// DatOriginator and DatRequiredToSync use their Dat prefix as the enum spells it. They
			// map to two separate members.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.DatOriginator);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.DatRequiredToSync field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatRequiredToSync
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.DatRequiredToSync);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.DctId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DctId
		{
			// DctId and DocId are distinct members that differ by one letter, so a slip in the
			// member name inside Create would silently return the other field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.DctId);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.DocId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.DocId);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.FileData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileData
		{
			// Returns a descriptor for FileData, not the file contents. Reading this property
			// loads nothing from storage.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.FileData);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.FileSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileSize
		{
			// FileSize and FileType are independent fields; neither getter derives anything from
			// FileData.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.FileSize);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.FileType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.FileType);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.OrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNo
		{
			// Maps TechnicalDocumentFieldIndex.OrderNo. It is a different field from
			// SupplierOrderFields.OrdOrderNo, which is built from another enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.OrderNo);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.ReplicateToVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReplicateToVessel
		{
			// ReplicateToVessel is only a field descriptor; reading it starts no replication and
			// sets no value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.ReplicateToVessel);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid from TechnicalDocumentFieldIndex refers to this entity only, as each field
			// class resolves Rowguid through its own enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.Source field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Source
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.Source);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.SourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceId
		{
			// Source and SourceId are separate enum members with separate Create calls; this class
			// expresses no link between them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.SourceId);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.TdcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TdcId
		{
			// TdcId here comes from TechnicalDocumentFieldIndex, so it is the document's own
			// field. TechnicalDocumentCategoryFields.TdcId refers to the category entity's field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.TdcId);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.Title field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.Title);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			// UpdatedBy and UpdatedOn, like CreatedBy and CreatedOn above, carry no prefix. They
			// are separate fields from the Tdc-prefixed ones of the category class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.UpdatedBy);}
		}

		/// <summary>Creates a new TechnicalDocumentEntity.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			// Last property in alphabetical order. Each read calls the factory anew, like every
			// getter in the four field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.TechnicalDocumentFieldIndex.UpdatedOn);}
		}
	}
}
