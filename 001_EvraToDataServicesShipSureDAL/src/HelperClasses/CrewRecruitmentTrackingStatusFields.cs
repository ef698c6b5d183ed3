using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Define a static list of fields based on field names declared in enum, to be used in relationships, meta data or elsewhere for referring to field objects in field collections.
	/// </summary>
	public class CrewRecruitmentTrackingStatusFields
	{	
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.Rowguid field.</summary>
		public static EntityField2 Rowguid
		{
			// Every read calls the factory again, so each caller gets its own field object.
			// Setting an alias, aggregate or expression on one instance leaves the others
			// unchanged.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.RtsActive field.</summary>
		public static EntityField2 RtsActive
		{
			// The enum member chosen here decides which column this property maps to. If the enum
			// is renamed or reordered, this property and the enum must be changed together.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.RtsActive);}
		}
		
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.RtsCancelled field.</summary>
		public static EntityField2 RtsCancelled
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.RtsCancelled);}
		}
		
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.RtsCreatedBy field.</summary>
		public static EntityField2 RtsCreatedBy
		{
			// The result is cast to EntityField2 because this class only exposes that concrete
			// type. If the factory returned any other implementation, this read would throw an
			// invalid cast exception instead of returning null.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.RtsCreatedBy);}
		}
		
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.RtsCreatedOn field.</summary>
		public static EntityField2 RtsCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.RtsCreatedOn);}
		}
		
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.RtsDesc field.</summary>
		public static EntityField2 RtsDesc
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.RtsDesc);}
		}
		
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.RtsExcluded field.</summary>
		public static EntityField2 RtsExcluded
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.RtsExcluded);}
		}
		
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.RtsId field.</summary>
		public static EntityField2 RtsId
		{
			// Because a fresh instance is built on each read, cache the value in a local variable
			// when the same field has to be changed and reused across one query.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.RtsId);}
		}
		
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.RtsUpdatedBy field.</summary>
		public static EntityField2 RtsUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.RtsUpdatedBy);}
		}
		
		/// <summary>Creates a new field object representing the CrewRecruitmentTrackingStatus.RtsUpdatedOn field.</summary>
		public static EntityField2 RtsUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRecruitmentTrackingStatusFieldIndex.RtsUpdatedOn);}
		}
		
	}
}
