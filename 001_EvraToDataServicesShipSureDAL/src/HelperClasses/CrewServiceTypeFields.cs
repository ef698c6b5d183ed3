///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewServiceTypeEntity</summary>
	public class CrewServiceTypeFields
	{
		/// <summary>Creates a new CrewServiceTypeEntity.FcsActive field instance</summary>
		public static EntityField2 FcsActive { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceTypeFieldIndex.FcsActive);}}
		/// <summary>Creates a new CrewServiceTypeEntity.FcsCreatedBy field instance</summary>
		public static EntityField2 FcsCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceTypeFieldIndex.FcsCreatedBy);}}
		/// <summary>Creates a new CrewServiceTypeEntity.FcsCreatedOn field instance</summary>
		public static EntityField2 FcsCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceTypeFieldIndex.FcsCreatedOn);}}
		/// <summary>Creates a new CrewServiceTypeEntity.FcsDescription field instance</summary>
		public static EntityField2 FcsDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceTypeFieldIndex.FcsDescription);}}
		/// <summary>Creates a new CrewServiceTypeEntity.FcsId field instance</summary>
		public static EntityField2 FcsId { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceTypeFieldIndex.FcsId);}}
		/// <summary>Creates a new CrewServiceTypeEntity.FcsIsHob field instance</summary>
		public static EntityField2 FcsIsHob { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceTypeFieldIndex.FcsIsHob);}}
		/// <summary>Creates a new CrewServiceTypeEntity.FcsUpdatedBy field instance</summary>
		public static EntityField2 FcsUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceTypeFieldIndex.FcsUpdatedBy);}}
		/// <summary>Creates a new CrewServiceTypeEntity.FcsUpdatedOn field instance</summary>
		public static EntityField2 FcsUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceTypeFieldIndex.FcsUpdatedOn);}}
		/// <summary>Creates a new CrewServiceTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewServiceTypeFieldIndex.Rowguid);}}

	}
}
