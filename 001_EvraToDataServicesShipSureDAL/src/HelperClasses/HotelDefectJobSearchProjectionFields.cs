using SD.LLBLGen.Pro.ORMSupportClasses;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the FieldInfo objects for the HotelDefectJobSearchProjection projection/poco class.<br/><br/></summary>
	public class HotelDefectJobSearchProjectionFields
	{
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.JobId. </summary>
		public static EntityField2 JobId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.JobId);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.JobName. </summary>
		public static EntityField2 JobName { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.JobName);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.JobType. </summary>
		public static EntityField2 JobType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.JobType);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.JobIntervalType. </summary>
		public static EntityField2 JobIntervalType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.JobIntervalType);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.UpdatedOn. </summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.UpdatedOn);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.SystemArea. </summary>
		public static EntityField2 SystemArea { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.SystemArea);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.SystemAreaId. </summary>
		public static EntityField2 SystemAreaId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.SystemAreaId);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.JobCode. </summary>
		public static EntityField2 JobCode { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.JobCode);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.CalendarBasedCounter. </summary>
		public static EntityField2 CalendarBasedCounter { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.CalendarBasedCounter);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.CalendarType. </summary>
		public static EntityField2 CalendarType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.CalendarType);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.RunningHoursCounter. </summary>
		public static EntityField2 RunningHoursCounter { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.RunningHoursCounter);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.RunningHoursToRangeCounter. </summary>
		public static EntityField2 RunningHoursToRangeCounter { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.RunningHoursToRangeCounter);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.EventCounter. </summary>
		public static EntityField2 EventCounter { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.EventCounter);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.RevolutionCounter. </summary>
		public static EntityField2 RevolutionCounter { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.RevolutionCounter);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.IsCritical. </summary>
		public static EntityField2 IsCritical { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.IsCritical);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.MappedComponentCount. </summary>
		public static EntityField2 MappedComponentCount { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.MappedComponentCount);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.MlaIndicationTypeId. </summary>
		public static EntityField2 MlaIndicationTypeId { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.MlaIndicationTypeId);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.MlaIndicationType. </summary>
		public static EntityField2 MlaIndicationType { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.MlaIndicationType);}}
		/// <summary>Returns the EntityField2 object mapped onto HotelDefectJobSearchProjectionFieldIndex.TotalRecords. </summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(HotelDefectJobSearchProjectionFieldIndex.TotalRecords);}}
	}
}
