using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLScheduleActivitiesTemplateEntity</summary>
	public class PRLScheduleActivitiesTemplateFields
	{
		/// <summary>Creates a new PstCancelled field instance</summary>
		public static EntityField2 PstCancelled { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesTemplateFieldIndex.PstCancelled);}}
		
		/// <summary>Creates a new PstCreatedBy field instance</summary>
		public static EntityField2 PstCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesTemplateFieldIndex.PstCreatedBy);}}
		
		/// <summary>Creates a new PstCreatedOn field instance</summary>
		public static EntityField2 PstCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesTemplateFieldIndex.PstCreatedOn);}}
		
		/// <summary>Creates a new PstDefault field instance</summary>
		public static EntityField2 PstDefault { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesTemplateFieldIndex.PstDefault);}}
		
		/// <summary>Creates a new PstId field instance</summary>
		public static EntityField2 PstId { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesTemplateFieldIndex.PstId);}}
		
		/// <summary>Creates a new PstName field instance</summary>
		public static EntityField2 PstName { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesTemplateFieldIndex.PstName);}}
		
		/// <summary>Creates a new PstUpdatedBy field instance</summary>
		public static EntityField2 PstUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesTemplateFieldIndex.PstUpdatedBy);}}
		
		/// <summary>Creates a new PstUpdatedOn field instance</summary>
		public static EntityField2 PstUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesTemplateFieldIndex.PstUpdatedOn);}}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesTemplateFieldIndex.Rowguid);}}
	}
}
