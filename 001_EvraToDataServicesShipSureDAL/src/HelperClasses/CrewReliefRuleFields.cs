using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Define a static list of fields based on field names declared in enum, to be used in relationships, meta data or elsewhere for referring to field objects in field collections.
	/// </summary>
	public class CrewReliefRuleFields
	{	
		/// <summary>Creates a new field object representing the CrewReliefRule.RnkIdOne field.</summary>
		public static EntityField2 RnkIdOne
		{
			// RnkIdOne and RnkIdTwo come from two distinct enum members. Swapping the members in
			// either getter would swap the columns used in every filter built from them.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RnkIdOne);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.RnkIdTwo field.</summary>
		public static EntityField2 RnkIdTwo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RnkIdTwo);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.Rowguid field.</summary>
		public static EntityField2 Rowguid
		{
			// Each read returns a newly created object. An alias or expression applied to one
			// instance must be kept on that same instance through the rest of the query.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.RrcCancelled field.</summary>
		public static EntityField2 RrcCancelled
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RrcCancelled);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.RrcCreatedBy field.</summary>
		public static EntityField2 RrcCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RrcCreatedBy);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.RrcCreatedOn field.</summary>
		public static EntityField2 RrcCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RrcCreatedOn);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.RrcDaysDifference field.</summary>
		public static EntityField2 RrcDaysDifference
		{
			// The factory decides the value type of this field. Any comparison built against it
			// should use values of that type, or the query may fail when it is run.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RrcDaysDifference);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.RrcId field.</summary>
		public static EntityField2 RrcId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RrcId);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.RrcUpdatedBy field.</summary>
		public static EntityField2 RrcUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RrcUpdatedBy);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.RrcUpdatedOn field.</summary>
		public static EntityField2 RrcUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RrcUpdatedOn);}
		}
		
		/// <summary>Creates a new field object representing the CrewReliefRule.RrtId field.</summary>
		public static EntityField2 RrtId
		{
			// The cast to EntityField2 throws an invalid cast exception if the factory returns
			// another implementation. It never yields null here.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewReliefRuleFieldIndex.RrtId);}
		}
		
	}
}
