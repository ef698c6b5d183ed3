using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class with the field definitions which can be used to define a resultset which is targeted at a typed collection or an IDataReader.</summary>
	public class MODigitalPresenceDetailsByPoolIdResultFields
	{
		/// <summary>Creates a new MODigitalPresenceDetailsByPoolIdResultFields instance</summary>
		public MODigitalPresenceDetailsByPoolIdResultFields()
		{
		}


		/// <summary>Returns the field object to use for the property with name: CrwPid</summary>
		public static EntityField2 CrwPid { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrwPid); }}
		/// <summary>Returns the field object to use for the property with name: CrwForeName</summary>
		public static EntityField2 CrwForeName { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrwForeName); }}
		/// <summary>Returns the field object to use for the property with name: CrwMiddleNames</summary>
		public static EntityField2 CrwMiddleNames { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrwMiddleNames); }}
		/// <summary>Returns the field object to use for the property with name: CrwSurname</summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrwSurname); }}
		/// <summary>Returns the field object to use for the property with name: RnkDescription</summary>
		public static EntityField2 RnkDescription { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.RnkDescription); }}
		/// <summary>Returns the field object to use for the property with name: StsDesc</summary>
		public static EntityField2 StsDesc { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.StsDesc); }}
		/// <summary>Returns the field object to use for the property with name: VesId</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.VesId); }}
		/// <summary>Returns the field object to use for the property with name: VesName</summary>
		public static EntityField2 VesName { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.VesName); }}
		/// <summary>Returns the field object to use for the property with name: AcuCreatedOn</summary>
		public static EntityField2 AcuCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.AcuCreatedOn); }}
		/// <summary>Returns the field object to use for the property with name: UpdatedDate</summary>
		public static EntityField2 UpdatedDate { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.UpdatedDate); }}
		/// <summary>Returns the field object to use for the property with name: CrewId</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.CrewId); }}
		/// <summary>Returns the field object to use for the property with name: IsCrewLock</summary>
		public static EntityField2 IsCrewLock { get { return (EntityField2)EntityFieldFactory.Create(MODigitalPresenceDetailsByPoolIdResultFieldIndex.IsCrewLock); }}
	}
}
