/*
 * Describes, as LLBLGen relation objects, how a CrewVesselList entity joins to twenty other
 * entities so that it can be navigated to them. Each property getter builds a fresh
 * EntityRelation. Sixteen are one-to-many links in which CrewVesselList is the primary-key side
 * through its SvlId. Four are many-to-one links in which it holds the foreign keys CenId, RnkId,
 * CssId and VesId. GetAllRelations collects all twenty by calling every getter in turn, so a
 * relation added as a new property appears in that list only if it is also added there; the
 * sub-type and super-type lookups at the end always return null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewVesselList. </summary>
	public class CrewVesselListRelations
	{
		/// <summary>CTor</summary>
		public CrewVesselListRelations()
		{
		}

		/// <summary>Gets all relations of the CrewVesselListEntity as a collection of IEntityRelation objects.</summary>
		/// <returns>a collection of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is new on every call and is filled from getters that also build new
			// relation objects, so the caller owns the result and can add or remove entries
			// without changing what later calls return.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first sixteen entries are the one-to-many relations keyed on this entity's
			// SvlId, in the same order as the properties are declared below.
			toReturn.Add(this.CrewAssignmentEntityUsingSvlId);
			toReturn.Add(this.CrewCLVesCrewListAttributeEntityUsingSvlId);
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingSvlId);
			toReturn.Add(this.CrewPlanningDataEntityUsingSvlId);
			toReturn.Add(this.CrewPlanningPoolVesselRuleEntityUsingSvlId);
			toReturn.Add(this.CrewPoolVesBerthUserAssignmentEntityUsingSvlId);
			toReturn.Add(this.CrewRequirementEntityUsingSvlId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSvlId);
			toReturn.Add(this.CrewVesselBerthAccessEntityUsingSvlId);
			toReturn.Add(this.CrewVesselBerthNatMapEntityUsingSvlId);
			toReturn.Add(this.CrwberthDocumentMappedEntityUsingSvlId);
			toReturn.Add(this.CrwRequirementCandidateEntityUsingSvlId);
			toReturn.Add(this.CRWOBTeamBerthAccessEntityUsingSvlId);
			toReturn.Add(this.CRWOBTeamDetailEntityUsingSvlId);
			toReturn.Add(this.PayAllowanceVesRankMapEntityUsingSvlId);
			// UserIdExt is the only child here whose foreign key is not named SvlId; its relation
			// pairs CrewVesselList.SvlId with UserIdExt.UstSvlId.
			toReturn.Add(this.UserIdExtEntityUsingUstSvlId);
			// The last four entries are the many-to-one relations in which CrewVesselList is the
			// foreign-key side, pointing at cost centre, rank, service status and vessel.
			toReturn.Add(this.CrewCostCentreEntityUsingCenId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewServiceStatusEntityUsingCssId);
			toReturn.Add(this.VesselEntityUsingVesId);
			// The list always holds exactly twenty relations, and entries are not checked for
			// duplicates, so adding the same getter twice would list that relation twice.
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewAssignmentEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAssignmentEntityUsingSvlId
		{
			// Nothing is cached. Each read builds and returns a new relation, so a change made to
			// one returned instance never reaches the next caller.
			get
			{
				// The last argument is true. Across this class that flag is true exactly where
				// CrewVesselList is the primary-key side of the field pair, and false in the four
				// many-to-one relations. "CrewAssignments" is the name this relation is given.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAssignments", true);

				// The primary-key field comes first and the foreign-key field second. For example,
				// a CrewVesselList row with SvlId 5 matches every CrewAssignment row whose SvlId
				// is also 5.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAssignmentFields.SvlId);

				// In every inheritance lookup in this class, the second argument is true for
				// CrewVesselListEntity and false for the entity at the other end.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				// The PK-side and FK-side entity names agree with the order of the field pair
				// above: CrewVesselList first, CrewAssignment second.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewCLVesCrewListAttributeEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCLVesCrewListAttributeEntityUsingSvlId
		{
			get
			{
				// This has the same shape as the CrewAssignment relation: one-to-many,
				// CrewVesselList on the primary-key side, and "CrewCLVesCrewListAttributes" as the
				// relation name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCLVesCrewListAttributes", true);

				// Both ends join on a field named SvlId, so an attribute row belongs to the list
				// row whose SvlId equals its own.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCLVesCrewListAttributeFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				// The attribute entity is the many side and is looked up with false, like every
				// non-CrewVesselList entity in this class.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCLVesCrewListAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewOptimiserResponseBerthEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewOptimiserResponseBerthEntityUsingSvlId
		{
			get
			{
				// "CrewOptimiserResponseBerths" is the relation name. The true flag again marks
				// CrewVesselList as the side holding the key being referenced.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewOptimiserResponseBerths", true);

				// CrewOptimiserResponseBerth.SvlId is the foreign key that refers back to
				// CrewVesselList.SvlId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOptimiserResponseBerthFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewPlanningDataEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningDataEntityUsingSvlId
		{
			get
			{
				// The name string "CrwplanningDatas" is spelled differently from both the entity
				// name and the property name. It cannot be derived from either and is passed
				// exactly as shown.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwplanningDatas", true);

				// The foreign key is CrewPlanningData.SvlId, so there can be any number of
				// planning rows for one list row, including none.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningDataFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				// The FK-side lookup uses "CrewPlanningDataEntity", which differs from the
				// relation name string above. The two strings are independent of each other.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningDataEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewPlanningPoolVesselRuleEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingSvlId
		{
			get
			{
				// "CrewPlanningPoolVesselRules" is the relation name for this one-to-many link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningPoolVesselRules", true);

				// The pool vessel rules point at their list row through their own SvlId field.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningPoolVesselRuleFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewPoolVesBerthUserAssignmentEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolVesBerthUserAssignmentEntityUsingSvlId
		{
			get
			{
				// This is a one-to-many relation to CrewPoolVesBerthUserAssignment, named
				// "CrewPoolVesBerthUserAssignments".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPoolVesBerthUserAssignments", true);

				// SvlId on the list side is paired with SvlId on the user-assignment side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolVesBerthUserAssignmentFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolVesBerthUserAssignmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewRequirementEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingSvlId
		{
			get
			{
				// "CrewRequirements" is the relation name. The flag is true because CrewVesselList
				// is the referenced side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRequirements", true);

				// Each CrewRequirement row is tied to a list row by matching SvlId values.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRequirementFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewServiceDetailEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSvlId
		{
			get
			{
				// This is the one-to-many relation to CrewServiceDetail, named
				// "CrewServiceDetails".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewServiceDetails", true);

				// Service detail rows reference the list through their SvlId field.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewVesselBerthAccessEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselBerthAccessEntityUsingSvlId
		{
			get
			{
				// "CrewVesselBerthAccesses" is the relation name for the berth access rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewVesselBerthAccesses", true);

				// For example, berth access rows with SvlId 12 all belong to the list row whose
				// SvlId is 12.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselBerthAccessFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselBerthAccessEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewVesselBerthNatMapEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselBerthNatMapEntityUsingSvlId
		{
			get
			{
				// This is a one-to-many relation to CrewVesselBerthNatMap, named
				// "CrewVesselBerthNatMaps".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewVesselBerthNatMaps", true);

				// The nat-map rows carry SvlId as their foreign key to this entity.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselBerthNatMapFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselBerthNatMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrwberthDocumentMappedEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwberthDocumentMappedEntityUsingSvlId
		{
			get
			{
				// "CrwberthDocumentMappeds" is passed exactly as written and does not follow the
				// Crew prefix used by most other names here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwberthDocumentMappeds", true);

				// CrwberthDocumentMapped.SvlId is the many-side key paired with
				// CrewVesselList.SvlId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwberthDocumentMappedFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwberthDocumentMappedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrwRequirementCandidateEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwRequirementCandidateEntityUsingSvlId
		{
			get
			{
				// This is the one-to-many relation to CrwRequirementCandidate, named
				// "CrwRequirementCandidates".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwRequirementCandidates", true);

				// Requirement candidates reference the list row through SvlId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwRequirementCandidateFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CRWOBTeamBerthAccessEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamBerthAccessEntityUsingSvlId
		{
			get
			{
				// "CRWOBTeamBerthAccesses" names this relation. The upper-case prefix matches the
				// entity name CRWOBTeamBerthAccessEntity used below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBTeamBerthAccesses", true);

				// CRWOBTeamBerthAccess.SvlId is the foreign key matched against
				// CrewVesselList.SvlId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamBerthAccessFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamBerthAccessEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CRWOBTeamDetailEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamDetailEntityUsingSvlId
		{
			get
			{
				// This is a one-to-many relation to CRWOBTeamDetail, named "CRWOBTeamDetails".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBTeamDetails", true);

				// Team detail rows join on SvlId, the same key as the team berth access relation
				// above.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamDetailFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'PayAllowanceVesRankMapEntityUsingSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PayAllowanceVesRankMapEntityUsingSvlId
		{
			get
			{
				// "PayAllowanceVesRankMaps" is the relation name. It is the last SvlId-keyed child
				// before the UserIdExt relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PayAllowanceVesRankMaps", true);

				// Allowance map rows point at the list row through their own SvlId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PayAllowanceVesRankMapFields.SvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesRankMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'UserIdExtEntityUsingUstSvlId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserIdExtEntityUsingUstSvlId
		{
			get
			{
				// This is still one-to-many with CrewVesselList on the primary-key side, but it is
				// named "UserIdExts".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserIdExts", true);

				// The foreign-key field is UstSvlId rather than SvlId. A UserIdExt row with
				// UstSvlId 7 belongs to the list row with SvlId 7.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserIdExtFields.UstSvlId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				// The FK-side lookup uses "UserIdExtEntity", with the same false flag as the other
				// child entities.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserIdExtEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewCostCentreEntityUsingCenId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCostCentreEntityUsingCenId
		{
			get
			{
				// ManyToOne with false as the last argument: CrewVesselList is now the many side
				// and holds the key. The relation name "CrewCostCentre" is singular because each
				// list row leads to one cost centre.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewCostCentre", false);

				// Compared with the one-to-many relations, the pair is flipped.
				// CrewCostCentre.CenId, the primary key, comes first and CrewVesselList.CenId
				// second, so a list row with CenId 3 joins to the cost centre whose CenId is 3.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCostCentreFields.CenId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.CenId);

				// The primary-key side is now CrewCostCentreEntity, looked up with false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreEntity", false);
				// CrewVesselListEntity moves to the FK side but is still looked up with true, as
				// in every relation in this class.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewRankEntityUsingRnkId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// This is a many-to-one relation from the list to its rank, named "CrewRank", with
				// false because CrewVesselList is not the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);

				// CrewRank.RnkId is the primary key and CrewVesselList.RnkId the foreign key that
				// selects one rank.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.RnkId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				// CrewVesselList is the FK side for the rank relation, matching the field order
				// above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'CrewServiceStatusEntityUsingCssId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceStatusEntityUsingCssId
		{
			get
			{
				// This is a many-to-one relation to CrewServiceStatus, named "CrewServiceStatus".
				// It has the same structure as the cost centre and rank relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceStatus", false);

				// CrewServiceStatus.CssId comes first as the primary key. CrewVesselList.CssId is
				// the foreign key that picks the status.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceStatusFields.CssId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.CssId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceStatusEntity", false);
				// CrewVesselListEntity again sits on the FK side of this relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, using the relation object 'VesselEntityUsingVesId' to navigate to the related entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This is the last relation: many-to-one from the list to its vessel, named
				// "Vessel", with false since the vessel holds the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				// VesselFields.VesId is the primary key and CrewVesselListFields.VesId the foreign
				// key, so many list rows can share one vessel.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// As in the other three many-to-one relations, CrewVesselList is the FK side and
				// VesselEntity the PK side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", true);
				// The caller receives a new relation object that is not shared with earlier or
				// later reads.
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
		
		#region Included Code

		#endregion
	}
}
