using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbLogBook. </summary>
	public partial class ElbLogBookRelations
	{
		/// <summary>CTor</summary>
		public ElbLogBookRelations()
		{
		}
	
		/// <summary>Gets all relations of the ElbLogBookEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or null if this entity doesn't have relations</returns>
        public virtual List<IEntityRelation> GetAllRelations()
		{
			// Builds a new list on each call, so callers may change it freely; the order follows
			// the property order below, with the one-to-many relations first and then the
			// many-to-one relations.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ElbComponentTestDetailEntityUsingElbId);
			relations.Add(this.ElbLogBookDetailEntityUsingElbId);
			relations.Add(this.ElbLogBookRemarkEntityUsingElbId);
			relations.Add(this.ElbTimeSlotEntityUsingTstId);
			// Two relations reach PpmAttributeLookup from different foreign key fields,
			// MlaIdErcondition and MlaIdVesselCondition, so their mapped names must stay distinct
			// or the two navigators would collide.
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdErcondition);
			relations.Add(this.PpmAttributeLookupEntityUsingMlaIdVesselCondition);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}
		
		/// <summary>Returns an IEntityRelation object which represents a one-on-many relation between Entity ElbLogBookEntity and Entity ElbComponentTestDetailEntity over the 1:n relation they have, using the relation between the fields: ElbLogBook.ElbId - ElbComponentTestDetail.ElbId</summary>
		public virtual IEntityRelation ElbComponentTestDetailEntityUsingElbId	
		{
			get	
			{
				// The true flag sits on the one-to-many side, where ElbLogBook holds the primary
				// key, and it is named "ElbComponentTestDetails" after the collection it fills.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbComponentTestDetails", true);
				// The field pair is ordered primary key side first, then foreign key side;
				// swapping them would join the wrong way round.
				relation.AddEntityFieldPair(ElbLogBookFields.ElbId, ElbComponentTestDetailFields.ElbId);

				// The boolean passed with each entity name matches the flag given to the relation
				// above: true for the side that owns the relation, false for the other side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a one-on-many relation between Entity ElbLogBookEntity and Entity ElbLogBookDetailEntity over the 1:n relation they have, using the relation between the fields: ElbLogBook.ElbId - ElbLogBookDetail.ElbId</summary>
		public virtual IEntityRelation ElbLogBookDetailEntityUsingElbId	
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbLogBookDetails", true);
				relation.AddEntityFieldPair(ElbLogBookFields.ElbId, ElbLogBookDetailFields.ElbId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a one-on-many relation between Entity ElbLogBookEntity and Entity ElbLogBookRemarkEntity over the 1:n relation they have, using the relation between the fields: ElbLogBook.ElbId - ElbLogBookRemark.ElbId</summary>
		public virtual IEntityRelation ElbLogBookRemarkEntityUsingElbId	
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbLogBookRemarks", true);
				relation.AddEntityFieldPair(ElbLogBookFields.ElbId, ElbLogBookRemarkFields.ElbId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookRemarkEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a many-to-one relation between Entity ElbLogBookEntity and Entity ElbTimeSlotEntity over the m:1 relation they have, using the relation between the fields: ElbTimeSlot.TstId - ElbLogBook.TstId</summary>
		public virtual IEntityRelation ElbTimeSlotEntityUsingTstId	
		{
			get	
			{
				// This is a many-to-one relation, so the flag is false and the pair starts with
				// the time slot key. ElbLogBook carries the foreign key TstId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbTimeSlot", false);
				relation.AddEntityFieldPair(ElbTimeSlotFields.TstId, ElbLogBookFields.TstId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbTimeSlotEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a many-to-one relation between Entity ElbLogBookEntity and Entity PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - ElbLogBook.MlaIdErcondition</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdErcondition	
		{
			get	
			{
				// The mapped name "PpmAttributeLookupEngineRoomCondition" comes from this
				// relation's own foreign key, not from the entity name, which is how it stays
				// apart from the vessel-condition relation that follows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookupEngineRoomCondition", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ElbLogBookFields.MlaIdErcondition);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a many-to-one relation between Entity ElbLogBookEntity and Entity PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - ElbLogBook.MlaIdVesselCondition</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdVesselCondition	
		{
			get	
			{
				// Same target entity and primary key as the relation above, joined through
				// MlaIdVesselCondition; only the field and the mapped name differ.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookupVesselCondition", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, ElbLogBookFields.MlaIdVesselCondition);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a many-to-one relation between Entity ElbLogBookEntity and Entity VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - ElbLogBook.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId	
		{
			get	
			{
				// The ElbLogBook side holds VesId; the vessel is the single end of the relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, ElbLogBookFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns the relation object which is present in a subtype of this entity (or this entity itself) indicated with the passed subTypeEntityName. Is recursive, so if in a subtype is searched for another subtype, that subtype's subtypes are searched as well. Returns nothing if subTypeEntityName isn't found as a (sub)type of this entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type.</param>
		/// <returns>IEntityRelation of the relation which points to the subtype passed, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so no subtype name ever matches and the
			// result is always null.
			return null;
		}

		/// <summary>Returns the relation from a super type entity this entity exposes, or nothing if this entity doesn't have a super type.</summary>
		/// <returns>IEntityRelation of the relation which points to a SuperType or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbLogBookRelations
	{
		/// <summary>
		/// Each getter creates a new relation instance, so these fields keep one shared instance
		/// per relation for reuse during syncing. They are set once when the type initializes, and
		/// the getters above do not change.
		/// </summary>
		internal static readonly IEntityRelation ElbComponentTestDetailEntityUsingElbIdStatic = new ElbLogBookRelations().ElbComponentTestDetailEntityUsingElbId;
		internal static readonly IEntityRelation ElbLogBookDetailEntityUsingElbIdStatic = new ElbLogBookRelations().ElbLogBookDetailEntityUsingElbId;
		internal static readonly IEntityRelation ElbLogBookRemarkEntityUsingElbIdStatic = new ElbLogBookRelations().ElbLogBookRemarkEntityUsingElbId;
		internal static readonly IEntityRelation ElbTimeSlotEntityUsingTstIdStatic = new ElbLogBookRelations().ElbTimeSlotEntityUsingTstId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdErconditionStatic = new ElbLogBookRelations().PpmAttributeLookupEntityUsingMlaIdErcondition;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdVesselConditionStatic = new ElbLogBookRelations().PpmAttributeLookupEntityUsingMlaIdVesselCondition;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new ElbLogBookRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticElbLogBookRelations()
		{
		}
	}
}
