using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselHistory. </summary>
	public class VesselHistoryRelations
	{
		/// <summary>CTor</summary>
		public VesselHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the VesselHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations are many-to-one: a history row points to one vessel and one history
			// type.
			return new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ 
				VesselEntityUsingVesId , 
				VesselHistoryTypeEntityUsingHstId };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesselHistoryEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselHistory.VesId - Vessel.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// False marks the navigator as sitting on the foreign key side; this entity holds
				// VesId.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The Vessel primary key comes first and the history foreign key second.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselHistoryEntity and VesselHistoryTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselHistory.HstId - VesselHistoryType.HstId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselHistoryTypeEntityUsingHstId
		{
			get
			{
				// This is the reverse of VesselHistoryTypeRelations.VesselHistoryEntityUsingHstId,
				// which sees the same HstId pair as one-to-many.
				IEntityRelation relation = new EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselHistoryType", false);
				// The field pair order matches the reverse relation, with the PK first, so both
				// sides describe the same join.
				relation.AddEntityFieldPair(VesselHistoryTypeFields.HstId, VesselHistoryFields.HstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselHistoryTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselHistoryEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the relation to the sub-type of this entity-type passed.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has to be obtained. Has to be equal to one of the elements of the SubEntityTypes array.</param>
		/// <returns>Null, as this entity has no subtypes.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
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
	internal static class StaticVesselHistoryRelations
	{
		/// <summary>
		/// These static relations are shared across callers, so they must stay unmodified.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new VesselHistoryRelations().VesselEntityUsingVesId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselHistoryTypeEntityUsingHstIdStatic = new VesselHistoryRelations().VesselHistoryTypeEntityUsingHstId;

		/// <summary>CTor</summary>
		static StaticVesselHistoryRelations()
		{
		}
	}
}
