///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntityGeneralAuxiliaryEntity</summary>
	public class EntityGeneralAuxiliaryFields
	{
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxActive field instance</summary>
		public static EntityField2 AuxActive { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxActive);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxBalanced field instance</summary>
		public static EntityField2 AuxBalanced { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxBalanced);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxCharterer field instance</summary>
		public static EntityField2 AuxCharterer { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxCharterer);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxCharterFrom field instance</summary>
		public static EntityField2 AuxCharterFrom { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxCharterFrom);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxCharterOwner field instance</summary>
		public static EntityField2 AuxCharterOwner { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxCharterOwner);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxCharterStatus field instance</summary>
		public static EntityField2 AuxCharterStatus { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxCharterStatus);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxCharterTo field instance</summary>
		public static EntityField2 AuxCharterTo { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxCharterTo);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxCodeType field instance</summary>
		public static EntityField2 AuxCodeType { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxCodeType);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxDesc field instance</summary>
		public static EntityField2 AuxDesc { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxDesc);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxDesc2 field instance</summary>
		public static EntityField2 AuxDesc2 { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxDesc2);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxEntity field instance</summary>
		public static EntityField2 AuxEntity { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxEntity);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxId field instance</summary>
		public static EntityField2 AuxId { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxId);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxInOutStatus field instance</summary>
		public static EntityField2 AuxInOutStatus { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxInOutStatus);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxLocation field instance</summary>
		public static EntityField2 AuxLocation { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxLocation);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxNotes field instance</summary>
		public static EntityField2 AuxNotes { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxNotes);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxPublic field instance</summary>
		public static EntityField2 AuxPublic { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxPublic);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxShortCode field instance</summary>
		public static EntityField2 AuxShortCode { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxShortCode);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxUpdatedBy field instance</summary>
		public static EntityField2 AuxUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxUpdatedBy);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxUpdatedOn field instance</summary>
		public static EntityField2 AuxUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxUpdatedOn);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.AuxVoyageNumber field instance</summary>
		public static EntityField2 AuxVoyageNumber { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.AuxVoyageNumber);}}
		/// <summary>Creates a new EntityGeneralAuxiliaryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EntityGeneralAuxiliaryFieldIndex.Rowguid);}}

	}
}
