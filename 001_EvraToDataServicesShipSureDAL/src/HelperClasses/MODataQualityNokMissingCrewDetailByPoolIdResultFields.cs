using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class with the field definitions which can be used to define a resultset which is targeted at a typed collection or an IDataReader.</summary>
	public class MODataQualityNokMissingCrewDetailByPoolIdResultFields
	{
		/// <summary>Creates a new MODataQualityNokMissingCrewDetailByPoolIdResultFields instance</summary>
		public MODataQualityNokMissingCrewDetailByPoolIdResultFields()
		{
		}


		/// <summary>Returns the field object to use for the property with name: CrewId</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.CrewId); }}
		/// <summary>Returns the field object to use for the property with name: ForeName</summary>
		public static EntityField2 ForeName { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.ForeName); }}
		/// <summary>Returns the field object to use for the property with name: MiddleName</summary>
		public static EntityField2 MiddleName { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.MiddleName); }}
		/// <summary>Returns the field object to use for the property with name: SurName</summary>
		public static EntityField2 SurName { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.SurName); }}
		/// <summary>Returns the field object to use for the property with name: PersonalCompanyNumber</summary>
		public static EntityField2 PersonalCompanyNumber { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.PersonalCompanyNumber); }}
		/// <summary>Returns the field object to use for the property with name: RankId</summary>
		public static EntityField2 RankId { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.RankId); }}
		/// <summary>Returns the field object to use for the property with name: RankDescription</summary>
		public static EntityField2 RankDescription { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.RankDescription); }}
		/// <summary>Returns the field object to use for the property with name: CrewCurrentStatusId</summary>
		public static EntityField2 CrewCurrentStatusId { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.CrewCurrentStatusId); }}
		/// <summary>Returns the field object to use for the property with name: CrewCurrentStatus</summary>
		public static EntityField2 CrewCurrentStatus { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.CrewCurrentStatus); }}
		/// <summary>Returns the field object to use for the property with name: VesselName</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.VesselName); }}
		/// <summary>Returns the field object to use for the property with name: HasNokbutNoPrimaryNok</summary>
		public static EntityField2 HasNokbutNoPrimaryNok { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.HasNokbutNoPrimaryNok); }}
		/// <summary>Returns the field object to use for the property with name: HasNoNok</summary>
		public static EntityField2 HasNoNok { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.HasNoNok); }}
		/// <summary>Returns the field object to use for the property with name: IsCrewLock</summary>
		public static EntityField2 IsCrewLock { get { return (EntityField2)EntityFieldFactory.Create(MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.IsCrewLock); }}
	}
}
