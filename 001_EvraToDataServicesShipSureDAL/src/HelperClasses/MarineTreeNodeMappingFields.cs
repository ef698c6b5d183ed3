///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MarineTreeNodeMappingEntity</summary>
	public partial class MarineTreeNodeMappingFields
	{
		/// <summary>Creates a new MarineTreeNodeMappingEntity.MtnCreatedBy field instance</summary>
		public static EntityField2 MtnCreatedBy
		{
			// Audit fields here carry the Mtn prefix; each one comes from this entity's own index
			// enum.
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.MtnCreatedBy);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.MtnCreatedOn field instance</summary>
		public static EntityField2 MtnCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.MtnCreatedOn);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.MtnId field instance</summary>
		public static EntityField2 MtnId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.MtnId);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.MtnIsDeleted field instance</summary>
		public static EntityField2 MtnIsDeleted
		{
			// The field is only a column reference; rows flagged in it are not left out unless a
			// query adds a predicate on it.
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.MtnIsDeleted);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.MtnSourceId field instance</summary>
		public static EntityField2 MtnSourceId
		{
			// Built per call like the rest, so taking it twice gives two separate objects for the
			// same column.
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.MtnSourceId);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.MtnSubCategory field instance</summary>
		public static EntityField2 MtnSubCategory
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.MtnSubCategory);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.MtnUpdatedBy field instance</summary>
		public static EntityField2 MtnUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.MtnUpdatedBy);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.MtnUpdatedOn field instance</summary>
		public static EntityField2 MtnUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.MtnUpdatedOn);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.VlkIdCategoy field instance</summary>
		public static EntityField2 VlkIdCategoy
		{
			// The spelling matches the enum member and must stay identical to it, or the build
			// breaks.
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.VlkIdCategoy);}
		}
		
		/// <summary>Creates a new MarineTreeNodeMappingEntity.VlkIdSourceType field instance</summary>
		public static EntityField2 VlkIdSourceType
		{
			// The same name exists on MarineVesselMappingFields, but this one is built from the
			// tree node index enum and names that entity's column.
			get { return (EntityField2)EntityFieldFactory.Create(MarineTreeNodeMappingFieldIndex.VlkIdSourceType);}
		}
		
	}
}
