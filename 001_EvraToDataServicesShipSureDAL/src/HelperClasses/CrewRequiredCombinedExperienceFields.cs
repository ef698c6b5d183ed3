using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Define a static list of fields based on field names declared in enum, to be used in relationships, meta data or elsewhere for referring to field objects in field collections.
	/// </summary>
	public class CrewRequiredCombinedExperienceFields
	{	
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.CetId field.</summary>
		public static EntityField2 CetId
		{
			// CetId, CxtId and MteId are each bound to their own enum member. Keep each pairing
			// intact, or relations and filters built on these fields will point at the wrong
			// column.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.CetId);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.CxtId field.</summary>
		public static EntityField2 CxtId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.CxtId);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.MteId field.</summary>
		public static EntityField2 MteId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.MteId);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.RcxCancelled field.</summary>
		public static EntityField2 RcxCancelled
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.RcxCancelled);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.RcxCreatedBy field.</summary>
		public static EntityField2 RcxCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.RcxCreatedBy);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.RcxCreatedOn field.</summary>
		public static EntityField2 RcxCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.RcxCreatedOn);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.RcxExpRequired field.</summary>
		public static EntityField2 RcxExpRequired
		{
			// A new field object is made on every read. To build an aggregate or expression on
			// this field, hold one instance and apply the change to it, rather than reading the
			// property again.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.RcxExpRequired);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.RcxId field.</summary>
		public static EntityField2 RcxId
		{
			// The enum member passed here selects the column. Renaming the property without
			// changing the member, or the reverse, breaks that link without any compile error.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.RcxId);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.RcxUpdatedBy field.</summary>
		public static EntityField2 RcxUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.RcxUpdatedBy);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.RcxUpdatedOn field.</summary>
		public static EntityField2 RcxUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.RcxUpdatedOn);}
		}
		
		/// <summary>Creates a new field object representing the CrewRequiredCombinedExperience.Rowguid field.</summary>
		public static EntityField2 Rowguid
		{
			// This Rowguid is bound to the CrewRequiredCombinedExperience enum. Using it in a
			// query against another entity refers to this entity's column, not the other's.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRequiredCombinedExperienceFieldIndex.Rowguid);}
		}
		
	}
}
