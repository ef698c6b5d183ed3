/*
 * Maps each column of MocDocumentEntity to a static property that returns an EntityField2. The
 * field is built by EntityFieldFactory.Create from the matching MocDocumentFieldIndex member.
 * There is no shared state and no caching, so properties can be read in any order and each read is
 * an independent factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MocDocumentEntity</summary>
	public class MocDocumentFields
	{
		/// <summary>Creates a new MocDocumentEntity.MdtCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MdtCreatedBy
		{
			// The cast narrows the factory result to the adapter field type EntityField2. If the
			// factory produced another field type for this index, reading the property would throw
			// InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.MdtCreatedBy);}
		}

		/// <summary>Creates a new MocDocumentEntity.MdtCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MdtCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.MdtCreatedOn);}
		}

		/// <summary>Creates a new MocDocumentEntity.MdtDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MdtDescription
		{
			// Each property maps to exactly one index member of the same name. Adding a column
			// therefore means adding both the enum member and a getter like this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.MdtDescription);}
		}

		/// <summary>Creates a new MocDocumentEntity.MdtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MdtId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.MdtId);}
		}

		/// <summary>Creates a new MocDocumentEntity.MdtIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MdtIsDeleted
		{
			// MdtIsDeleted is exposed like any other column, and this class applies no condition
			// on it. Queries that should take its value into account must add a filter on this
			// field themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.MdtIsDeleted);}
		}

		/// <summary>Creates a new MocDocumentEntity.MdtTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MdtTitle
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.MdtTitle);}
		}

		/// <summary>Creates a new MocDocumentEntity.MdtUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MdtUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.MdtUpdatedBy);}
		}

		/// <summary>Creates a new MocDocumentEntity.MdtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MdtUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.MdtUpdatedOn);}
		}

		/// <summary>Creates a new MocDocumentEntity.MoaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoaId
		{
			// MoaId and ModId also occur on other field classes in this namespace. This pair
			// resolves through MocDocumentFieldIndex, so it names MocDocumentEntity's columns, and
			// any join to the other entities has to be expressed in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.MoaId);}
		}

		/// <summary>Creates a new MocDocumentEntity.ModId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.ModId);}
		}

		/// <summary>Creates a new MocDocumentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every field class here ends with a Rowguid property. Since all of them return the
			// same EntityField2 type, only the class name in front tells them apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.MocDocumentFieldIndex.Rowguid);}
		}
	}
}
