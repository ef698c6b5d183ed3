using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosPortEventAttributeMappingEntity</summary>
	public class PosPortEventAttributeMappingFields
	{
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PemCreatedByField instance</summary>
		public static EntityField2 PemCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PemCreatedBy);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PemCreatedOnField instance</summary>
		public static EntityField2 PemCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PemCreatedOn);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PemDeletedField instance</summary>
		public static EntityField2 PemDeleted { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PemDeleted);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PemIdField instance</summary>
		public static EntityField2 PemId { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PemId);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PemReadOnlyField instance</summary>
		public static EntityField2 PemReadOnly { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PemReadOnly);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PemSortIndexField instance</summary>
		public static EntityField2 PemSortIndex { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PemSortIndex);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PemUpdatedByField instance</summary>
		public static EntityField2 PemUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PemUpdatedBy);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PemUpdatedOnField instance</summary>
		public static EntityField2 PemUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PemUpdatedOn);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PemViewOnlyField instance</summary>
		public static EntityField2 PemViewOnly { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PemViewOnly);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PlkIdAttributesField instance</summary>
		public static EntityField2 PlkIdAttributes { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PlkIdAttributes);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.PlkIdEventTypeField instance</summary>
		public static EntityField2 PlkIdEventType { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.PlkIdEventType);}}
		/// <summary>Creates a new PosPortEventAttributeMappingEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PosPortEventAttributeMappingFieldIndex.Rowguid);}}
		
	}
}
