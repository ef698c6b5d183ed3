using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselGenTypeCargoMapping. </summary>
	public class VesselGenTypeCargoMappingRelations
	{
		/// <summary>CTor</summary>
		public VesselGenTypeCargoMappingRelations()
		{
		}

		/// <summary>Gets all relations of the VesselGenTypeCargoMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every call builds fresh relation objects, because each property getter constructs a
			// new EntityRelation, so callers may modify the returned relations without affecting
			// other queries.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ 
				// The list order follows the property order below and holds one entry per
				// many-to-one relation this entity has.
				VesselAttributeLookupEntityUsingVlkIdSpecification , 
				VesselGeneralTypeEntityUsingVgtId , 
				VestypeEntityUsingVtyId };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselGenTypeCargoMappingEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselGenTypeCargoMapping.VlkIdSpecification - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdSpecification
		{
			get
			{
				// The string names the field on this entity that holds the related
				// VesselAttributeLookup, and false marks that field as not on the primary key
				// side.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				// The primary key side field comes first and the foreign key field second;
				// swapping them would reverse the join direction.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselGenTypeCargoMappingFields.VlkIdSpecification);
				// The PK side inheritance lookup passes false while the FK side passes true,
				// matching this entity as the FK holder in an m:1 relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGenTypeCargoMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselGenTypeCargoMappingEntity and VesselGeneralTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselGenTypeCargoMapping.VgtId - VesselGeneralType.VgtId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get
			{
				// Same pattern as the attribute lookup relation: this entity holds the foreign key
				// VgtId.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselGeneralType", false);
				relation.AddEntityFieldPair(VesselGeneralTypeFields.VgtId, VesselGenTypeCargoMappingFields.VgtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGenTypeCargoMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselGenTypeCargoMappingEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselGenTypeCargoMapping.VtyId - Vestype.VtyId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// The mapping row references Vestype through VtyId; this is the third of three
				// many-to-one links in this class.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(VestypeFields.VtyId, VesselGenTypeCargoMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGenTypeCargoMappingEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the relation to the sub-type of this entity-type passed.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has to be obtained. Has to be equal to one of the elements of the SubEntityTypes array.</param>
		/// <returns>Null, as this entity has no subtypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype hierarchy, so any name passed in yields null.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype entity of this entity-type.</summary>
		/// <returns>Null, as this entity has no supertypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselGenTypeCargoMappingRelations
	{
		/// <summary>
		/// Each static field is built once, from a throwaway factory instance, and is shared by
		/// every caller afterward, so it must not be altered.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdSpecificationStatic = new VesselGenTypeCargoMappingRelations().VesselAttributeLookupEntityUsingVlkIdSpecification;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new VesselGenTypeCargoMappingRelations().VesselGeneralTypeEntityUsingVgtId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyIdStatic = new VesselGenTypeCargoMappingRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticVesselGenTypeCargoMappingRelations()
		{
		}
	}
}
