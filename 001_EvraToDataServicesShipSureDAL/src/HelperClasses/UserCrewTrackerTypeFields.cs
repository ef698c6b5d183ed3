using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserCrewTrackerTypeEntity</summary>
	public class UserCrewTrackerTypeFields
	{
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerTypeFieldIndex.Rowguid); }}
		/// <summary>Creates a new TkcDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TkcDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerTypeFieldIndex.TkcDescription); }}
		/// <summary>Creates a new TkcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TkcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerTypeFieldIndex.TkcId); }}
		/// <summary>Creates a new TkcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TkcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerTypeFieldIndex.TkcUpdatedBy); }}
		/// <summary>Creates a new TkcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TkcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerTypeFieldIndex.TkcUpdatedOn); }}
	}
}
