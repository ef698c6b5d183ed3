///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntityAuxiliaryTypeEntity</summary>
	public class EntityAuxiliaryTypeFields
	{
		/// <summary>Creates a new EntityAuxiliaryTypeEntity.AutDesc field instance</summary>
		public static EntityField2 AutDesc { get { return (EntityField2)EntityFieldFactory.Create(EntityAuxiliaryTypeFieldIndex.AutDesc);}}
		/// <summary>Creates a new EntityAuxiliaryTypeEntity.AutUpdatedBy field instance</summary>
		public static EntityField2 AutUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EntityAuxiliaryTypeFieldIndex.AutUpdatedBy);}}
		/// <summary>Creates a new EntityAuxiliaryTypeEntity.AutUpdatedOn field instance</summary>
		public static EntityField2 AutUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EntityAuxiliaryTypeFieldIndex.AutUpdatedOn);}}
		/// <summary>Creates a new EntityAuxiliaryTypeEntity.AuxCodeType field instance</summary>
		public static EntityField2 AuxCodeType { get { return (EntityField2)EntityFieldFactory.Create(EntityAuxiliaryTypeFieldIndex.AuxCodeType);}}
		/// <summary>Creates a new EntityAuxiliaryTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EntityAuxiliaryTypeFieldIndex.Rowguid);}}

	}
}
