using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Vestype. </summary>
	public class VestypeRelations
	{
		/// <summary>CTor</summary>
		public VestypeRelations()
		{
		}

		/// <summary>Gets all relations of the VestypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to or reorder it without
			// affecting later calls. Each entry comes from a property getter, and each getter also
			// builds a new relation object.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The 1:n relations, keyed on Vestype.VtyId, are added first. The three n:1 relations
			// to the general type, type group and wage group follow at the end. If a relation
			// property is added or removed, this list must be updated too, or callers that
			// enumerate all relations will not see the change.
			relations.Add(this.BudgetBidRequestEntityUsingVtyId);
			relations.Add(this.BudgetCrwAssumpComplementDetEntityUsingVtyId);
			relations.Add(this.BudgetCrwAssumpFixedInvoicesDetEntityUsingVtyId);
			relations.Add(this.BudgetSfMappingVesTypeEntityUsingVtyId);
			relations.Add(this.CrewIncompatibleVesselTypeEntityUsingVtyId);
			relations.Add(this.CrewPreviousExperienceEntityUsingVtyId);
			relations.Add(this.CrewRequirementEntityUsingVtyId);
			relations.Add(this.CrewServiceDetailEntityUsingVtyId);
			relations.Add(this.VesDrillCampaignVesTypeFleetMappingEntityUsingVtyId);
			relations.Add(this.InspectionTypeVesselTypeMappingEntityUsingVtyId);
			relations.Add(this.QuestionVesTypeMappingEntityUsingVtyId);
			relations.Add(this.VESInspectionTypeRestrictionEntityUsingVtyId);
			relations.Add(this.VPQVesTypeQuestionMappingEntityUsingVtyId);
			relations.Add(this.VesselEntityUsingVtyId);
			relations.Add(this.VesselCertificateMasterTypeRelationEntityUsingVtyId);
			relations.Add(this.VesselCertificateRestrictionEntityUsingVtyId);
			relations.Add(this.VesselGenTypeCargoMappingEntityUsingVtyId);
			relations.Add(this.VesTypeMappingEntityUsingVtyId);
			relations.Add(this.MarineVesselTypeMappingEntityUsingVtyId);
			// From here on Vestype is the foreign-key side. Its VtyGenType, VtgId and VwgId fields
			// point at the primary keys of the related entities.
			relations.Add(this.VesselGeneralTypeEntityUsingVtyGenType);
			relations.Add(this.VesselTypeGroupEntityUsingVtgId);
			relations.Add(this.VesselWageGroupTypeEntityUsingVwgId);

			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - BudgetBidRequest.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingVtyId
		{
			// Each access creates a new relation object. A caller can therefore change a relation,
			// for example by giving it an alias or a join hint, without changing what other
			// callers receive. The cost is one allocation and two inheritance lookups per access.
			get
			{
				// The string names the navigator on VestypeEntity that holds the related
				// collection. It must match that member's name, or fetches and prefetches through
				// this relation cannot bind to it. The flag true marks Vestype, the start entity,
				// as the primary-key side of this 1:n link.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetBidRequests", true);
				// For a 1:n relation the primary-key side field comes first: Vestype.VtyId, then
				// BudgetBidRequest.VtyId. Swapping the order would reverse the join direction.
				// EntityField2 is the field type used by the adapter-style runtime.
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, BudgetBidRequestFields.VtyId);
				// Inheritance info is set for both sides so that, if either entity ever takes part
				// in a hierarchy, the runtime can add the type filters the join needs.
				// VestypeEntity is always passed true, and the related entity false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and BudgetCrwAssumpComplementDetEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - BudgetCrwAssumpComplementDet.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpComplementDetEntityUsingVtyId
		{
			get
			{
				// The same 1:n pattern as the budget bid request relation. Every child entity in
				// this group joins on its own VtyId to Vestype.VtyId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpComplementDets", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, BudgetCrwAssumpComplementDetFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpComplementDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and BudgetCrwAssumpFixedInvoicesDetEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - BudgetCrwAssumpFixedInvoicesDet.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpFixedInvoicesDets", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, BudgetCrwAssumpFixedInvoicesDetFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and BudgetSfMappingVesTypeEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - BudgetSfMappingVesType.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingVesTypeEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetSfMappingVesTypes", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, BudgetSfMappingVesTypeFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and CrewIncompatibleVesselTypeEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - CrewIncompatibleVesselType.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleVesselTypeEntityUsingVtyId
		{
			get
			{
				// The same 1:n pattern. The navigator name has to match the collection member on
				// VestypeEntity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewIncompatibleVesselTypes", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, CrewIncompatibleVesselTypeFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and CrewPreviousExperienceEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - CrewPreviousExperience.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPreviousExperienceEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPreviousExperiences", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, CrewPreviousExperienceFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPreviousExperienceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and CrewRequirementEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - CrewRequirement.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRequirementEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewRequirements", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, CrewRequirementFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - CrewServiceDetail.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetails", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, CrewServiceDetailFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesDrillCampaignVesTypeFleetMappingEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - VesDrillCampaignVesTypeFleetMapping.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingVtyId
		{
			get
			{
				// The same 1:n pattern. The join is VesDrillCampaignVesTypeFleetMapping.VtyId to
				// Vestype.VtyId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesDrillCampaignVesTypeFleetMappings", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, VesDrillCampaignVesTypeFleetMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and InspectionTypeVesselTypeMappingEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - InspectionTypeVesselTypeMapping.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeVesselTypeMappingEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InspectionTypeVesselTypeMappings", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, InspectionTypeVesselTypeMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeVesselTypeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and QuestionVesTypeMappingEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - QuestionVesTypeMapping.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionVesTypeMappingEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "QuestionVesTypeMappings", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, QuestionVesTypeMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionVesTypeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VESInspectionTypeRestrictionEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - VESInspectionTypeRestriction.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESInspectionTypeRestrictionEntityUsingVtyId
		{
			get
			{
				// The same 1:n pattern. The capitalisation of the navigator name must match the
				// entity member as written.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VESInspectionTypeRestrictions", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, VESInspectionTypeRestrictionFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESInspectionTypeRestrictionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VPQVesTypeQuestionMappingEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - VPQVesTypeQuestionMapping.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VPQVesTypeQuestionMappingEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VPQVesTypeQuestionMappings", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, VPQVesTypeQuestionMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VPQVesTypeQuestionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesselEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - Vessel.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVtyId
		{
			get
			{
				// Unlike the other collection navigators here, this name is singular. It has to
				// match the member name on VestypeEntity exactly as it stands, so it must not be
				// pluralised for consistency unless that member is renamed too.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vessel", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, VesselFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesselCertificateMasterTypeRelationEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - VesselCertificateMasterTypeRelation.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateMasterTypeRelationEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCertificateMasterTypeRelations", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, VesselCertificateMasterTypeRelationFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateMasterTypeRelationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesselCertificateRestrictionEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - VesselCertificateRestriction.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCertificateRestrictionEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCertificateRestrictions", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, VesselCertificateRestrictionFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCertificateRestrictionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesselGenTypeCargoMappingEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - VesselGenTypeCargoMapping.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGenTypeCargoMappingEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselGenTypeCargoMappings", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, VesselGenTypeCargoMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGenTypeCargoMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesTypeMappingEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - VesTypeMapping.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesTypeMappingEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesTypeMappings", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, VesTypeMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesTypeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and MarineVesselTypeMappingEntity over the 1:n relation they have, using the relation between the fields: Vestype.VtyId - MarineVesselTypeMapping.VtyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MarineVesselTypeMappingEntityUsingVtyId
		{
			get
			{
				// This is the last 1:n relation. Its navigator name must match the corresponding
				// member on VestypeEntity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MarineVesselTypeMappings", true);
				relation.AddEntityFieldPair<EntityField2>(VestypeFields.VtyId, MarineVesselTypeMappingFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineVesselTypeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesselGeneralTypeEntity over the n:1 relation they have, using the relation between the fields: Vestype.VtyGenType - VesselGeneralType.VgtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselGeneralTypeEntityUsingVtyGenType
		{
			get
			{
				// In this n:1 relation the third constructor argument is false, unlike in the 1:n
				// relations. In LLBLGen this flag tells the runtime whether the start entity,
				// Vestype, is the primary-key side. Here the related VesselGeneralType is the
				// primary-key side. The flag must stay consistent with the RelationType and with
				// the field pair order below, or joins are built in the wrong direction.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselGeneralType", false);
				// The primary-key field comes first, so VesselGeneralType.VgtId is listed before
				// Vestype.VtyGenType. This is the reverse of the 1:n relations, where
				// Vestype.VtyId comes first. The field names differ, so the join compares VgtId
				// with VtyGenType, not two fields named alike.
				relation.AddEntityFieldPair<EntityField2>(VesselGeneralTypeFields.VgtId, VestypeFields.VtyGenType);
				// The primary-key side is now the related entity, so the inheritance info lookups
				// are swapped compared with the 1:n relations. VestypeEntity moves to the
				// foreign-key side. The boolean stays true for VestypeEntity and false for the
				// other entity, as in every relation in this class.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesselTypeGroupEntity over the n:1 relation they have, using the relation between the fields: Vestype.VtgId - VesselTypeGroup.VtgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTypeGroupEntityUsingVtgId
		{
			get
			{
				// This is the same n:1 pattern as the general type relation. Vestype.VtgId refers
				// to VesselTypeGroup.VtgId, and the start entity is not the primary-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselTypeGroup", false);
				// The primary-key side field comes first. Here the two field names are the same,
				// so only the argument order shows which side holds the key.
				relation.AddEntityFieldPair<EntityField2>(VesselTypeGroupFields.VtgId, VestypeFields.VtgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and VesselWageGroupTypeEntity over the n:1 relation they have, using the relation between the fields: Vestype.VwgId - VesselWageGroupType.VwgId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselWageGroupTypeEntityUsingVwgId
		{
			get
			{
				// This is the same n:1 pattern. Vestype.VwgId refers to VesselWageGroupType.VwgId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselWageGroupType", false);
				// The primary-key side field comes first, as in the other n:1 relations.
				relation.AddEntityFieldPair<EntityField2>(VesselWageGroupTypeFields.VwgId, VestypeFields.VwgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to return the relation for. Specify string.Empty to get the relation with the supertype.</param>
		/// <returns>Relation between VestypeEntity and the requested entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The argument is ignored, and null is returned for every name, including
			// string.Empty. Nothing in this class defines a subtype or supertype for Vestype.
			// Callers must handle a null result.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between VestypeEntity and its super type entity, if available. Returns null if not available.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this class defines no supertype for Vestype. Code that walks up
			// a hierarchy stops at this entity.
			return null;
		}
	}
}
