using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Define a static list of fields based on field names declared in enum, to be used in relationships, meta data or elsewhere for referring to field objects in field collections.
	/// </summary>
	public class CrewRelationshipTypeFields
	{	
		/// <summary>Creates a new field object representing the CrewRelationshipType.RelDesc field.</summary>
		public static EntityField2 RelDesc
		{
			// Each read builds a separate field object. Changes made to it for one filter or sort
			// do not carry over to later reads of this property.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRelationshipTypeFieldIndex.RelDesc);}
		}
		
		/// <summary>Creates a new field object representing the CrewRelationshipType.RelFamily field.</summary>
		public static EntityField2 RelFamily
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRelationshipTypeFieldIndex.RelFamily);}
		}
		
		/// <summary>Creates a new field object representing the CrewRelationshipType.RelId field.</summary>
		public static EntityField2 RelId
		{
			// The property name and the enum member passed to the factory must stay paired. If
			// they drift apart, queries silently target a different column.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRelationshipTypeFieldIndex.RelId);}
		}
		
		/// <summary>Creates a new field object representing the CrewRelationshipType.RelShortCode field.</summary>
		public static EntityField2 RelShortCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRelationshipTypeFieldIndex.RelShortCode);}
		}
		
		/// <summary>Creates a new field object representing the CrewRelationshipType.RelUpdatedBy field.</summary>
		public static EntityField2 RelUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRelationshipTypeFieldIndex.RelUpdatedBy);}
		}
		
		/// <summary>Creates a new field object representing the CrewRelationshipType.RelUpdatedOn field.</summary>
		public static EntityField2 RelUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRelationshipTypeFieldIndex.RelUpdatedOn);}
		}
		
		/// <summary>Creates a new field object representing the CrewRelationshipType.Rowguid field.</summary>
		public static EntityField2 Rowguid
		{
			// This Rowguid comes from the CrewRelationshipType index enum. It cannot be swapped
			// for the Rowguid property of another fields class, because each one resolves to its
			// own entity.
			get	{ return (EntityField2)EntityFieldFactory.Create(CrewRelationshipTypeFieldIndex.Rowguid);}
		}
		
	}
}
