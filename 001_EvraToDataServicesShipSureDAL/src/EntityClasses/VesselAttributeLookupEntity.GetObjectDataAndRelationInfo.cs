/*
 * Supplies the ORM framework with this entity's related child collections, its serialized form and
 * the filters that locate rows pointing at it. GetMemberEntityCollections gathers the collection
 * properties into one list, and GetObjectData writes the matching backing fields into
 * serialization info before handing off to the base class. GetAllRelations returns the full
 * relation list from a relations helper. Each GetRelationInfo method builds a predicate bucket
 * that matches rows of one related entity whose foreign-key field equals this entity's VlkId. The
 * state these members share is the set of collection backing fields, the VlkId key and the
 * MarkedForDeletion flag.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselAttributeLookup'. <br/><br/></summary>
	public partial class VesselAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Gets all the member entity collections of this entity.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// A new list is built on every call and filled with 49 collection properties in a
			// fixed order. Adding to or removing from the returned list does not change which
			// collections the entity holds.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CrewAppraisalQuestionAnswerDetails);
			toReturn.Add(this.CrewAppraisalQuestionAnswerListLibraries);
			toReturn.Add(this.EFormTemplateAttributeDetails);
			// This and the previous line both hold EFormTemplateAttributeDetail entities. They are
			// separate relations because they use different foreign-key fields: VlkIdAttribute for
			// the first and VlkIdAttributeType for this one, as the two GetRelationInfo methods
			// below show. Keep both lines so that neither relation's children are left out.
			toReturn.Add(this.EformTemplateAttributeDetails1);
			toReturn.Add(this.ElbComponentTestDetails);
			toReturn.Add(this.InspectionTemplateScales);
			toReturn.Add(this.QuestionAnswerListLibraries);
			toReturn.Add(this.MarineQuestionAnswerDetails);
			toReturn.Add(this.MarineMaintainerAssociations);
			toReturn.Add(this.OilGradeTypes);
			toReturn.Add(this.HierarchyExplorerMappings);
			toReturn.Add(this.PpmHseVesTaskRisks);
			toReturn.Add(this.VesInventoryExtraInfos);
			toReturn.Add(this.VesParticularAttributeDetails);
			toReturn.Add(this.VesParticularCatalogueMappings);
			toReturn.Add(this.Purchorders);
			toReturn.Add(this.QuestionnaireLibraries);
			toReturn.Add(this.MarineTreeNodeMappings);
			// This is a second collection of the same related entity as the line above, so each
			// entry maps to its own foreign-key relation. Removing either line drops that
			// relation's rows from the member list.
			toReturn.Add(this.MarineTreeNodeMappings1);
			toReturn.Add(this.MarineVesselMappings);
			toReturn.Add(this.PosportPlanningActivitiesModule);
			toReturn.Add(this.PosportPlanningActivitiesStaffType);
			toReturn.Add(this.PosSeaBreaks);
			toReturn.Add(this.TradeTypes);
			toReturn.Add(this.VesContractPOValues);
			toReturn.Add(this.VesContractSuppliersExtraInfos);
			toReturn.Add(this.VesCrewProfiles);
			toReturn.Add(this.VesDryDockIwsdetails);
			toReturn.Add(this.VeshierarchyStructureModuleMappings);
			toReturn.Add(this.VESMaintainerAuditEventLogs);
			toReturn.Add(this.VESModuleAssociations);
			toReturn.Add(this.VesmoduleTreeNodeMappingsCategory);
			toReturn.Add(this.VesmoduleTreeNodeMappingsMappingSource);
			toReturn.Add(this.VesPcInventories);
			toReturn.Add(this.VESRespOfficeServiceHistories);
			toReturn.Add(this.VesrespOfficeServiceHistoriesEventType);
			toReturn.Add(this.VesselBunkers);
			toReturn.Add(this.VesselDocuments);
			toReturn.Add(this.VesselEventAuditLogs);
			toReturn.Add(this.VesselExtraInfos);
			// VesselExtraInfos_ is a separate property from VesselExtraInfos on the line above.
			// The trailing underscore is part of its name, so both entries are needed.
			toReturn.Add(this.VesselExtraInfos_);
			toReturn.Add(this.VesselGenTypeCargoMappings);
			toReturn.Add(this.VesselManagementDetails);
			toReturn.Add(this.VesselTankLubeOils);
			toReturn.Add(this.VesSewageHoldingTanks);
			toReturn.Add(this.VESSpecificAttributes);
			toReturn.Add(this.MarineVesselTypeMappings);
			toReturn.Add(this.WeeklyMinutes);
			toReturn.Add(this.WorkAndRestTransactionsComments);
			// Callers receive the list populated in the order shown. The list contains whatever
			// each property returned at the moment of the call.
			return toReturn;
		}

		/// <summary>Obtains the GetObjectInfo of this entity.</summary>
		/// <param name="info">The serialization info to add the values to</param>
		/// <param name="context">The context of the serialization process</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// In Fast optimization mode this block is skipped entirely, and only the base class
			// writes data. In every other mode, each collection field listed below is written
			// under a key equal to its field name.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-null, holds at least one item and
				// the entity is not marked for deletion; otherwise null is stored under the key.
				// For example, 3 items on a live entity stores the collection; 0 items stores
				// null; 5 items on an entity marked for deletion also stores null. The key string
				// must match what the reading side looks up, so renaming a key breaks
				// round-tripping of serialized data.
				info.AddValue("_crewAppraisalQuestionAnswerDetails", ((_crewAppraisalQuestionAnswerDetails!=null) && (_crewAppraisalQuestionAnswerDetails.Count > 0) && !this.MarkedForDeletion ? _crewAppraisalQuestionAnswerDetails : null));
				info.AddValue("_crewAppraisalQuestionAnswerListLibraries", ((_crewAppraisalQuestionAnswerListLibraries!=null) && (_crewAppraisalQuestionAnswerListLibraries.Count > 0) && !this.MarkedForDeletion ? _crewAppraisalQuestionAnswerListLibraries : null));
				info.AddValue("_eFormTemplateAttributeDetails", ((_eFormTemplateAttributeDetails!=null) && (_eFormTemplateAttributeDetails.Count > 0) && !this.MarkedForDeletion ? _eFormTemplateAttributeDetails : null));
				// The key ends in "1" and is distinct from the _eFormTemplateAttributeDetails key
				// above. Each relation's collection is stored separately, even though both hold
				// the same entity type.
				info.AddValue("_eformTemplateAttributeDetails1", ((_eformTemplateAttributeDetails1!=null) && (_eformTemplateAttributeDetails1.Count > 0) && !this.MarkedForDeletion ? _eformTemplateAttributeDetails1 : null));
				info.AddValue("_elbComponentTestDetails", ((_elbComponentTestDetails!=null) && (_elbComponentTestDetails.Count > 0) && !this.MarkedForDeletion ? _elbComponentTestDetails : null));
				info.AddValue("_inspectionTemplateScales", ((_inspectionTemplateScales!=null) && (_inspectionTemplateScales.Count > 0) && !this.MarkedForDeletion ? _inspectionTemplateScales : null));
				info.AddValue("_questionAnswerListLibraries", ((_questionAnswerListLibraries!=null) && (_questionAnswerListLibraries.Count > 0) && !this.MarkedForDeletion ? _questionAnswerListLibraries : null));
				info.AddValue("_marineQuestionAnswerDetails", ((_marineQuestionAnswerDetails!=null) && (_marineQuestionAnswerDetails.Count > 0) && !this.MarkedForDeletion ? _marineQuestionAnswerDetails : null));
				info.AddValue("_marineMaintainerAssociations", ((_marineMaintainerAssociations!=null) && (_marineMaintainerAssociations.Count > 0) && !this.MarkedForDeletion ? _marineMaintainerAssociations : null));
				info.AddValue("_oilGradeTypes", ((_oilGradeTypes!=null) && (_oilGradeTypes.Count > 0) && !this.MarkedForDeletion ? _oilGradeTypes : null));
				info.AddValue("_hierarchyExplorerMappings", ((_hierarchyExplorerMappings!=null) && (_hierarchyExplorerMappings.Count > 0) && !this.MarkedForDeletion ? _hierarchyExplorerMappings : null));
				info.AddValue("_ppmHseVesTaskRisks", ((_ppmHseVesTaskRisks!=null) && (_ppmHseVesTaskRisks.Count > 0) && !this.MarkedForDeletion ? _ppmHseVesTaskRisks : null));
				info.AddValue("_vesInventoryExtraInfos", ((_vesInventoryExtraInfos!=null) && (_vesInventoryExtraInfos.Count > 0) && !this.MarkedForDeletion ? _vesInventoryExtraInfos : null));
				info.AddValue("_vesParticularAttributeDetails", ((_vesParticularAttributeDetails!=null) && (_vesParticularAttributeDetails.Count > 0) && !this.MarkedForDeletion ? _vesParticularAttributeDetails : null));
				info.AddValue("_vesParticularCatalogueMappings", ((_vesParticularCatalogueMappings!=null) && (_vesParticularCatalogueMappings.Count > 0) && !this.MarkedForDeletion ? _vesParticularCatalogueMappings : null));
				// The same three-way test applies: null field, empty collection or deletion mark
				// each produce a null value under "_purchorders".
				info.AddValue("_purchorders", ((_purchorders!=null) && (_purchorders.Count > 0) && !this.MarkedForDeletion ? _purchorders : null));
				info.AddValue("_questionnaireLibraries", ((_questionnaireLibraries!=null) && (_questionnaireLibraries.Count > 0) && !this.MarkedForDeletion ? _questionnaireLibraries : null));
				info.AddValue("_marineTreeNodeMappings", ((_marineTreeNodeMappings!=null) && (_marineTreeNodeMappings.Count > 0) && !this.MarkedForDeletion ? _marineTreeNodeMappings : null));
				// This key is separate from "_marineTreeNodeMappings" on the line above. The two
				// collections serialize independently and must not share a key.
				info.AddValue("_marineTreeNodeMappings1", ((_marineTreeNodeMappings1!=null) && (_marineTreeNodeMappings1.Count > 0) && !this.MarkedForDeletion ? _marineTreeNodeMappings1 : null));
				info.AddValue("_marineVesselMappings", ((_marineVesselMappings!=null) && (_marineVesselMappings.Count > 0) && !this.MarkedForDeletion ? _marineVesselMappings : null));
				info.AddValue("_posportPlanningActivitiesModule", ((_posportPlanningActivitiesModule!=null) && (_posportPlanningActivitiesModule.Count > 0) && !this.MarkedForDeletion ? _posportPlanningActivitiesModule : null));
				info.AddValue("_posportPlanningActivitiesStaffType", ((_posportPlanningActivitiesStaffType!=null) && (_posportPlanningActivitiesStaffType.Count > 0) && !this.MarkedForDeletion ? _posportPlanningActivitiesStaffType : null));
				info.AddValue("_posSeaBreaks", ((_posSeaBreaks!=null) && (_posSeaBreaks.Count > 0) && !this.MarkedForDeletion ? _posSeaBreaks : null));
				info.AddValue("_tradeTypes", ((_tradeTypes!=null) && (_tradeTypes.Count > 0) && !this.MarkedForDeletion ? _tradeTypes : null));
				info.AddValue("_vesContractPOValues", ((_vesContractPOValues!=null) && (_vesContractPOValues.Count > 0) && !this.MarkedForDeletion ? _vesContractPOValues : null));
				info.AddValue("_vesContractSuppliersExtraInfos", ((_vesContractSuppliersExtraInfos!=null) && (_vesContractSuppliersExtraInfos.Count > 0) && !this.MarkedForDeletion ? _vesContractSuppliersExtraInfos : null));
				info.AddValue("_vesCrewProfiles", ((_vesCrewProfiles!=null) && (_vesCrewProfiles.Count > 0) && !this.MarkedForDeletion ? _vesCrewProfiles : null));
				info.AddValue("_vesDryDockIwsdetails", ((_vesDryDockIwsdetails!=null) && (_vesDryDockIwsdetails.Count > 0) && !this.MarkedForDeletion ? _vesDryDockIwsdetails : null));
				info.AddValue("_veshierarchyStructureModuleMappings", ((_veshierarchyStructureModuleMappings!=null) && (_veshierarchyStructureModuleMappings.Count > 0) && !this.MarkedForDeletion ? _veshierarchyStructureModuleMappings : null));
				// Key casing follows the field name exactly ("_vESMaintainerAuditEventLogs"). A
				// key that differs only in case is a different entry in the serialization info.
				info.AddValue("_vESMaintainerAuditEventLogs", ((_vESMaintainerAuditEventLogs!=null) && (_vESMaintainerAuditEventLogs.Count > 0) && !this.MarkedForDeletion ? _vESMaintainerAuditEventLogs : null));
				info.AddValue("_vESModuleAssociations", ((_vESModuleAssociations!=null) && (_vESModuleAssociations.Count > 0) && !this.MarkedForDeletion ? _vESModuleAssociations : null));
				info.AddValue("_vesmoduleTreeNodeMappingsCategory", ((_vesmoduleTreeNodeMappingsCategory!=null) && (_vesmoduleTreeNodeMappingsCategory.Count > 0) && !this.MarkedForDeletion ? _vesmoduleTreeNodeMappingsCategory : null));
				info.AddValue("_vesmoduleTreeNodeMappingsMappingSource", ((_vesmoduleTreeNodeMappingsMappingSource!=null) && (_vesmoduleTreeNodeMappingsMappingSource.Count > 0) && !this.MarkedForDeletion ? _vesmoduleTreeNodeMappingsMappingSource : null));
				info.AddValue("_vesPcInventories", ((_vesPcInventories!=null) && (_vesPcInventories.Count > 0) && !this.MarkedForDeletion ? _vesPcInventories : null));
				info.AddValue("_vESRespOfficeServiceHistories", ((_vESRespOfficeServiceHistories!=null) && (_vESRespOfficeServiceHistories.Count > 0) && !this.MarkedForDeletion ? _vESRespOfficeServiceHistories : null));
				info.AddValue("_vesrespOfficeServiceHistoriesEventType", ((_vesrespOfficeServiceHistoriesEventType!=null) && (_vesrespOfficeServiceHistoriesEventType.Count > 0) && !this.MarkedForDeletion ? _vesrespOfficeServiceHistoriesEventType : null));
				info.AddValue("_vesselBunkers", ((_vesselBunkers!=null) && (_vesselBunkers.Count > 0) && !this.MarkedForDeletion ? _vesselBunkers : null));
				info.AddValue("_vesselDocuments", ((_vesselDocuments!=null) && (_vesselDocuments.Count > 0) && !this.MarkedForDeletion ? _vesselDocuments : null));
				info.AddValue("_vesselEventAuditLogs", ((_vesselEventAuditLogs!=null) && (_vesselEventAuditLogs.Count > 0) && !this.MarkedForDeletion ? _vesselEventAuditLogs : null));
				info.AddValue("_vesselExtraInfos", ((_vesselExtraInfos!=null) && (_vesselExtraInfos.Count > 0) && !this.MarkedForDeletion ? _vesselExtraInfos : null));
				// The trailing underscore distinguishes this key from "_vesselExtraInfos" above.
				// Without it, the same name would be added twice to the serialization info.
				info.AddValue("_vesselExtraInfos_", ((_vesselExtraInfos_!=null) && (_vesselExtraInfos_.Count > 0) && !this.MarkedForDeletion ? _vesselExtraInfos_ : null));
				info.AddValue("_vesselGenTypeCargoMappings", ((_vesselGenTypeCargoMappings!=null) && (_vesselGenTypeCargoMappings.Count > 0) && !this.MarkedForDeletion ? _vesselGenTypeCargoMappings : null));
				info.AddValue("_vesselManagementDetails", ((_vesselManagementDetails!=null) && (_vesselManagementDetails.Count > 0) && !this.MarkedForDeletion ? _vesselManagementDetails : null));
				info.AddValue("_vesselTankLubeOils", ((_vesselTankLubeOils!=null) && (_vesselTankLubeOils.Count > 0) && !this.MarkedForDeletion ? _vesselTankLubeOils : null));
				info.AddValue("_vesSewageHoldingTanks", ((_vesSewageHoldingTanks!=null) && (_vesSewageHoldingTanks.Count > 0) && !this.MarkedForDeletion ? _vesSewageHoldingTanks : null));
				info.AddValue("_vESSpecificAttributes", ((_vESSpecificAttributes!=null) && (_vESSpecificAttributes.Count > 0) && !this.MarkedForDeletion ? _vESSpecificAttributes : null));
				info.AddValue("_marineVesselTypeMappings", ((_marineVesselTypeMappings!=null) && (_marineVesselTypeMappings.Count > 0) && !this.MarkedForDeletion ? _marineVesselTypeMappings : null));
				info.AddValue("_weeklyMinutes", ((_weeklyMinutes!=null) && (_weeklyMinutes.Count > 0) && !this.MarkedForDeletion ? _weeklyMinutes : null));
				// This is the final collection entry; every field that GetMemberEntityCollections
				// covers also has a key in this block, in the same order.
				info.AddValue("_workAndRestTransactionsComments", ((_workAndRestTransactionsComments!=null) && (_workAndRestTransactionsComments.Count > 0) && !this.MarkedForDeletion ? _workAndRestTransactionsComments : null));
			}
			// The base call runs whether or not the collection block executed, so the base class's
			// own state is always written after the collections.
			base.GetObjectData(info, context);
		}
		/// <summary>Returns the relations of this entity</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations helper instance is created on each call, and its GetAllRelations
			// result is returned directly.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselAttributeLookupRelations().GetAllRelations();
		}
		/// <summary>Gets the IRelationPredicateBucket object which is used to run a nested referential integrity query which represents the relation to the entity 'CrewAppraisalQuestionAnswerDetail'.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerDetails()
		{
			// The bucket holds a single predicate and no extra relations, so it filters only on
			// the related table's own column.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches CrewAppraisalQuestionAnswerDetail rows whose VlkIdSource equals this
			// entity's VlkId. For example, with VlkId 42 the bucket selects rows where VlkIdSource
			// = 42. The key value is read when the method runs, so a later change to VlkId does
			// not alter a bucket already built.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalQuestionAnswerDetailFields.VlkIdSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which is used to run a nested referential integrity query which represents the relation to the entity 'CrewAppraisalQuestionAnswerListLibrary'.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalQuestionAnswerListLibraries()
		{
			// The method is virtual, so a subclass can replace how this bucket is constructed.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// CrewAppraisalQuestionAnswerListLibrary rows are matched through their VlkIdColor
			// field, using Equal against this entity's VlkId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.VlkIdColor, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which is used to run a nested referential integrity query which represents the relation to the entity 'EFormTemplateAttributeDetail'.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEFormTemplateAttributeDetails()
		{
			// The bucket is built the same way as the others, but targets
			// EFormTemplateAttributeDetail through its first foreign key.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter is on VlkIdAttribute. GetRelationInfoEformTemplateAttributeDetails1 below
			// targets the same entity through VlkIdAttributeType, so each relation yields
			// different rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EFormTemplateAttributeDetailFields.VlkIdAttribute, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which is used to run a nested referential integrity query which represents the relation to the entity 'EFormTemplateAttributeDetail'.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEformTemplateAttributeDetails1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Using VlkIdAttributeType is the only difference from the previous method. With VlkId
			// 7, this bucket selects rows whose VlkIdAttributeType = 7, while the previous one
			// selects rows whose VlkIdAttribute = 7.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EFormTemplateAttributeDetailFields.VlkIdAttributeType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which is used to run a nested referential integrity query which represents the relation to the entity 'ElbComponentTestDetail'.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoElbComponentTestDetails()
		{
			// The bucket holds one equality predicate against the ElbComponentTestDetail table.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ElbComponentTestDetail rows are matched through their VlkIdResult field, compared
			// with this entity's VlkId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbComponentTestDetailFields.VlkIdResult, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which is used to run a nested referential integrity query which represents the relation to the entity 'InspectionTemplateScale'.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspectionTemplateScales()
		{
			// The bucket is built the same way as the previous ones, with a single predicate.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// InspectionTemplateScale rows are matched through VlkIdColor. This field name also
			// appears on two other related entities, but each predicate is bound to its own
			// entity's field set.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateScaleFields.VlkIdColor, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object which is used to run a nested referential integrity query which represents the relation to the entity 'QuestionAnswerListLibrary'.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoQuestionAnswerListLibraries()
		{
			// The bucket is again a single-predicate equality filter.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// QuestionAnswerListLibrary rows are matched where VlkIdColor equals this entity's
			// VlkId; the bucket is then returned to the caller without any further predicates.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.QuestionAnswerListLibraryFields.VlkIdColor, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VlkId));
			return bucket;
		}

	}
}
