///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselAttributeLookup'.</summary>
	public partial class VesselAttributeLookupEntity : CommonEntityBase
		
	{

        #region Custom IEntityRelation accesor Members

        /// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
        /// <returns>Relation predicate bucket holding the filter.</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMarineQuestionAnswerDetails()
		{
			// Each call builds a new bucket, so a caller may add further predicates or relations
			// to it without affecting filters returned by earlier or later calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The second argument is the persistence-info slot and is passed as null. Only the
			// field, the Equal operator and the current VlkId define the match, so the filter
			// selects rows whose MarineQuestionAnswerDetail VlkIdSource equals this entity's key.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineQuestionAnswerDetailFields.VlkIdSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			// VlkId is read once, when the predicate is built. If VlkId is assigned or changed
			// later, for example after this entity is saved and receives its key, this bucket
			// keeps the old value and must be requested again.
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMarineMaintainerAssociations()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The foreign-key column here is VlkIdAssociationType. VESModuleAssociations below
			// uses a field of the same name on a different entity, so the two filters select from
			// different tables.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineMaintainerAssociationFields.VlkIdAssociationType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOilGradeTypes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is against OilGradeType.VlkIdLubOilType. Any other lookup-typed columns on
			// that entity are not covered by this filter.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.VlkIdLubOilType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHierarchyExplorerMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This field is named VlkSourceId rather than following the VlkId prefix used by the
			// other relations. It is used exactly as declared in the field helper class.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HierarchyExplorerMappingFields.VlkSourceId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmHseVesTaskRisks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter selects PpmHseVesTaskRisk rows whose VlkIdSource equals this key. It adds
			// no other conditions.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.VlkIdSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInventoryExtraInfos()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// VesInventoryExtraInfo and Purchorder both refer to this lookup through a column
			// named VlkIdCatalogSource. Each method still filters only its own entity's field.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryExtraInfoFields.VlkIdCatalogSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesParticularAttributeDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VlkIdDataType. Rows that refer to this lookup through any other
			// column are not returned.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularAttributeDetailFields.VlkIdDataType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesParticularCatalogueMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VlkIdAttribute of VesParticularCatalogueMapping.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularCatalogueMappingFields.VlkIdAttribute, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on Purchorder.VlkIdCatalogSource. It has the same column name as in
			// VesInventoryExtraInfos but belongs to a different entity.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.VlkIdCatalogSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoQuestionnaireLibraries()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on QuestionnaireLibrary.VlkIdSource.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionnaireLibraryFields.VlkIdSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMarineTreeNodeMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// MarineTreeNodeMapping refers to this lookup through two columns. This method filters
			// on VlkIdCategoy only, while MarineTreeNodeMappings1 filters on VlkIdSourceType. The
			// two results can overlap when a row uses the same lookup for both columns.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineTreeNodeMappingFields.VlkIdCategoy, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMarineTreeNodeMappings1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the second relation to MarineTreeNodeMapping, matching VlkIdSourceType.
			// Merging it with the method above would change which rows are selected.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineTreeNodeMappingFields.VlkIdSourceType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMarineVesselMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on MarineVesselMapping.VlkIdSourceType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineVesselMappingFields.VlkIdSourceType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosportPlanningActivitiesModule()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// POSPortPlanningActivity refers to this lookup through both VlkIdModule and
			// VlkIdStaffType. This method covers VlkIdModule only, and the next method covers
			// VlkIdStaffType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.VlkIdModule, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosportPlanningActivitiesStaffType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the second relation to POSPortPlanningActivity, matching VlkIdStaffType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.VlkIdStaffType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosSeaBreaks()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on PosSeaBreak.VlkIdBreakInPassageType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosSeaBreakFields.VlkIdBreakInPassageType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTradeTypes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on TradeType.VlkIdCargoSpecification.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TradeTypeFields.VlkIdCargoSpecification, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesContractPOValues()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// VesContractPOValue and VesContractSuppliersExtraInfo each have a VlkIdPeriod column.
			// Each method filters its own entity's field only.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesContractPOValueFields.VlkIdPeriod, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesContractSuppliersExtraInfos()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VesContractSuppliersExtraInfo.VlkIdPeriod.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesContractSuppliersExtraInfoFields.VlkIdPeriod, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesCrewProfiles()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VesCrewProfile.VlkIdCrewInvoiceType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesCrewProfileFields.VlkIdCrewInvoiceType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesDryDockIwsdetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VesDryDockIwsdetail.VlkIdType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDryDockIwsdetailFields.VlkIdType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVeshierarchyStructureModuleMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VeshierarchyStructureModuleMapping.VlkIdModule.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VeshierarchyStructureModuleMappingFields.VlkIdModule, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVESMaintainerAuditEventLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The related column here is named plainly VlkId, the same name as this entity's key.
			// The left side is still VESMaintainerAuditEventLog's field.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESMaintainerAuditEventLogFields.VlkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVESModuleAssociations()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VESModuleAssociation.VlkIdAssociationType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESModuleAssociationFields.VlkIdAssociationType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesmoduleTreeNodeMappingsCategory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// VESModuleTreeNodeMapping has two lookup columns. This method matches VlkIdCategory,
			// and the next method matches VlkIdMappingSource.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESModuleTreeNodeMappingFields.VlkIdCategory, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesmoduleTreeNodeMappingsMappingSource()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the second relation to VESModuleTreeNodeMapping, matching
			// VlkIdMappingSource.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESModuleTreeNodeMappingFields.VlkIdMappingSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesPcInventories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VesPcInventory.VlkIdDeviceType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesPcInventoryFields.VlkIdDeviceType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVESRespOfficeServiceHistories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// VESRespOfficeServiceHistory refers to this lookup through both VlkIdServiceType and
			// VlkIdEventType. This method covers the service type, and the next method covers the
			// event type.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESRespOfficeServiceHistoryFields.VlkIdServiceType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesrespOfficeServiceHistoriesEventType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the second relation to VESRespOfficeServiceHistory, matching VlkIdEventType.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESRespOfficeServiceHistoryFields.VlkIdEventType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselBunkers()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VesselBunker.VlkIdFreshWaterType only.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselBunkerFields.VlkIdFreshWaterType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselDocuments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// As with the audit event log, the related column is named VlkId on VesselDocument.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDocumentFields.VlkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselEventAuditLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VesselEventAuditLog.VlkIdLogSource.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselEventAuditLogFields.VlkIdLogSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Creates a filter that selects the related entities whose field matches this entity's VlkId.</summary>
		/// <returns>Relation predicate bucket holding the filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselExtraInfos()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The match is on VesselExtraInfo.VlkIdHoldVentilation only.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VlkIdHoldVentilation, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		#endregion

    }
}
