using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmHseTypeEntity</summary>
	public class PpmHseTypeFields
	{
		/// <summary>Creates a new PpmHseTypeEntity.HseDeleted field instance</summary>
		public static EntityField2 HseDeleted { get { return (EntityField2)EntityFieldFactory.Create(PpmHseTypeFieldIndex.HseDeleted);}}
		/// <summary>Creates a new PpmHseTypeEntity.HseDescriprion field instance</summary>
		public static EntityField2 HseDescriprion { get { return (EntityField2)EntityFieldFactory.Create(PpmHseTypeFieldIndex.HseDescriprion);}}
		/// <summary>Creates a new PpmHseTypeEntity.HseId field instance</summary>
		public static EntityField2 HseId { get { return (EntityField2)EntityFieldFactory.Create(PpmHseTypeFieldIndex.HseId);}}
		/// <summary>Creates a new PpmHseTypeEntity.HseRisk field instance</summary>
		public static EntityField2 HseRisk { get { return (EntityField2)EntityFieldFactory.Create(PpmHseTypeFieldIndex.HseRisk);}}
		/// <summary>Creates a new PpmHseTypeEntity.HseType field instance</summary>
		public static EntityField2 HseType { get { return (EntityField2)EntityFieldFactory.Create(PpmHseTypeFieldIndex.HseType);}}
		/// <summary>Creates a new PpmHseTypeEntity.HseUpdatedBy field instance</summary>
		public static EntityField2 HseUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PpmHseTypeFieldIndex.HseUpdatedBy);}}
		/// <summary>Creates a new PpmHseTypeEntity.HseUpdatedOn field instance</summary>
		public static EntityField2 HseUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PpmHseTypeFieldIndex.HseUpdatedOn);}}
		/// <summary>Creates a new PpmHseTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PpmHseTypeFieldIndex.Rowguid);}}
	}
}
