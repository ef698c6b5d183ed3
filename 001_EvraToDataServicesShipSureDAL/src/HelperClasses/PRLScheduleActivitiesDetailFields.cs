using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PRLScheduleActivitiesDetailEntity</summary>
	public class PRLScheduleActivitiesDetailFields
	{
		/// <summary>Creates a new PalIdStatus field instance</summary>
		public static EntityField2 PalIdStatus { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PalIdStatus);}}
		
		/// <summary>Creates a new PalValue field instance</summary>
		public static EntityField2 PalValue { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PalValue);}}
		
		/// <summary>Creates a new PsdCancelled field instance</summary>
		public static EntityField2 PsdCancelled { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PsdCancelled);}}
		
		/// <summary>Creates a new PsdCreatedBy field instance</summary>
		public static EntityField2 PsdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PsdCreatedBy);}}
		
		/// <summary>Creates a new PsdCreatedOn field instance</summary>
		public static EntityField2 PsdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PsdCreatedOn);}}
		
		/// <summary>Creates a new PsdId field instance</summary>
		public static EntityField2 PsdId { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PsdId);}}
		
		/// <summary>Creates a new PsdSequenceNumber field instance</summary>
		public static EntityField2 PsdSequenceNumber { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PsdSequenceNumber);}}
		
		/// <summary>Creates a new PsdUpdatedBy field instance</summary>
		public static EntityField2 PsdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PsdUpdatedBy);}}
		
		/// <summary>Creates a new PsdUpdatedOn field instance</summary>
		public static EntityField2 PsdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PsdUpdatedOn);}}
		
		/// <summary>Creates a new PstId field instance</summary>
		public static EntityField2 PstId { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.PstId);}}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PRLScheduleActivitiesDetailFieldIndex.Rowguid);}}
	}
}
