///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ControllerEventTypeEntity</summary>
	public class ControllerEventTypeFields
	{
		/// <summary>Creates a new ControllerEventTypeEntity.CeId field instance</summary>
		public static EntityField2 CeId { get { return (EntityField2)EntityFieldFactory.Create(ControllerEventTypeFieldIndex.CeId);}}
		/// <summary>Creates a new ControllerEventTypeEntity.CeName field instance</summary>
		public static EntityField2 CeName { get { return (EntityField2)EntityFieldFactory.Create(ControllerEventTypeFieldIndex.CeName);}}
		/// <summary>Creates a new ControllerEventTypeEntity.CeUpdatedBy field instance</summary>
		public static EntityField2 CeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ControllerEventTypeFieldIndex.CeUpdatedBy);}}
		/// <summary>Creates a new ControllerEventTypeEntity.CeUpdatedOn field instance</summary>
		public static EntityField2 CeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ControllerEventTypeFieldIndex.CeUpdatedOn);}}
		/// <summary>Creates a new ControllerEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ControllerEventTypeFieldIndex.Rowguid);}}

	}
}
