using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserCrewTrackerEntity</summary>
	public class UserCrewTrackerFields
	{
		/// <summary>Creates a new CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerFieldIndex.CmpId); }}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerFieldIndex.Rowguid); }}
		/// <summary>Creates a new TkcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TkcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerFieldIndex.TkcId); }}
		/// <summary>Creates a new TrkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerFieldIndex.TrkId); }}
		/// <summary>Creates a new TrkPkid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrkPkid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerFieldIndex.TrkPkid); }}
		/// <summary>Creates a new TrkSubType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrkSubType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerFieldIndex.TrkSubType); }}
		/// <summary>Creates a new TrkUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrkUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerFieldIndex.TrkUpdatedOn); }}
		/// <summary>Creates a new UsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserCrewTrackerFieldIndex.UsrId); }}
	}
}
