/*
 * Describes every relation of a VesselPerformanceTrial entity. It has two one-to-many relations to
 * engine parameter and load point detail rows that carry its VptId, and eight many-to-one
 * relations through foreign keys it holds itself. Each property getter builds a new EntityRelation
 * from a primary-key/foreign-key field pair and the inheritance info of both ends, and
 * GetAllRelations collects all ten into a new list. OilGradeType and
 * VesselPerformanceTrialAttributesLookup are each reached twice through different foreign keys, so
 * those pairs of relations differ only in the foreign-key field and the mapped name. The two
 * one-to-many relations are the reverse ends of the VptId many-to-one relations declared on the
 * detail classes.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselPerformanceTrial. </summary>
	public class VesselPerformanceTrialRelations
	{
		/// <summary>CTor</summary>
		public VesselPerformanceTrialRelations()
		{
		}

		/// <summary>Gets all relations of the VesselPerformanceTrialEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, whereby relations to subtypes are not included.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Holds ten entries, the two child relations first and then the eight parent
			// relations. The list and every relation in it are new on each call. Because the
			// properties are virtual and read through this, an override in a subclass also changes
			// what this list returns.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesselPerformanceTrialEngineParameterDetailEntityUsingVptId);
			toReturn.Add(this.VesselPerformanceTrialLoadPointDetailEntityUsingVptId);
			toReturn.Add(this.OilGradeTypeEntityUsingGrdIdCoGrade);
			toReturn.Add(this.OilGradeTypeEntityUsingGrdIdFoGrade);
			toReturn.Add(this.PosAttributeLookupEntityUsingVptFoFuelId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			toReturn.Add(this.VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetail);
			toReturn.Add(this.VesselPerformanceTrialAttributesLookupEntityUsingTalIdTrialType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object with for the 'VesselPerformanceTrialEngineParameterDetail' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEngineParameterDetailEntityUsingVptId
		{
			// This entity is the primary-key end, so OneToMany goes with true. A trial with VptId
			// 5 relates to every engine parameter detail row whose VptId is 5, which may be none.
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrialEngineParameterDetails", true);	
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.VptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialEngineParameterDetailFields.VptId);
				// True goes with this entity's own name, the pattern every getter in this class
				// follows whichever side holds the key.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEngineParameterDetailEntity", false);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselPerformanceTrialLoadPointDetail' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialLoadPointDetailEntityUsingVptId
		{
			// Same shape as the engine parameter relation, and the reverse of
			// VesselPerformanceTrialEntityUsingVptId in the load point detail relations. The VptId
			// pair must stay identical on both sides.
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrialLoadPointDetails", true);	
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.VptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialLoadPointDetailFields.VptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialLoadPointDetailEntity", false);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'OilGradeType' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingGrdIdCoGrade
		{
			// From here on this entity holds the foreign key, so each relation is ManyToOne with
			// false and lists the parent's key field first.
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OilGradeType", false);	
				// GrdIdCoGrade holds the OilGradeType key: a trial with GrdIdCoGrade 2 relates to
				// the OilGradeType row whose GrdId is 2.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.GrdIdCoGrade);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'OilGradeType_' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingGrdIdFoGrade
		{
			// This is the second relation to OilGradeTypeEntity, through GrdIdFoGrade. The mapped
			// name OilGradeType_ is what tells it apart from the GrdIdCoGrade relation, which
			// targets the same entity and key field.
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OilGradeType_", false);	
				// If both foreign keys hold the same GrdId, both relations reach the same
				// OilGradeType row.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.GrdIdFoGrade);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'PosAttributeLookup_' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingVptFoFuelId
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup_", false);	
				// The key names differ on the two ends: PlkId of the lookup pairs with VptFoFuelId
				// of this entity.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.VptFoFuelId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'Vesparticular' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);	
				// The engine parameter detail relations declare the same Vesparticular parent on
				// their own PtrId field, so trial and detail rows can each reach it directly.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'Vessel' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);	
				// A trial with VesId 40 relates to the Vessel row whose VesId is 40.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselComponent' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);	
				// PgrId on this entity pairs with PgrId of VesselComponentEntity, the only key
				// field involved.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.PgrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselPerformanceTrialAttributesLookup' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetail
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPerformanceTrialAttributesLookup", false);	
				// This is the first of two relations to
				// VesselPerformanceTrialAttributesLookupEntity, both keyed on its TalId; this one
				// goes through TalIdCargoDetail.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialAttributesLookupFields.TalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.TalIdCargoDetail);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselPerformanceTrialAttributesLookup1' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdTrialType
		{
			// This second lookup relation goes through TalIdTrialType. Its mapped name ends in 1,
			// which tells it apart from the TalIdCargoDetail relation, since both target the same
			// entity and key field.
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPerformanceTrialAttributesLookup1", false);	
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialAttributesLookupFields.TalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.TalIdTrialType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", true);
				return relation; }
		}
		#endregion


		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object to a subType by its entityname. Needed for prefetch path generation</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name passed, so no subtype relation is offered for this entity.
			return null;
		}
		
		
		/// <summary>Gets the inheritance relation. </summary>
		/// <returns>Null if not available</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Also returns null, so callers see no supertype relation to join through.
			return null;
		}
	}
}
