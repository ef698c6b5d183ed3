/*
 * Routes the removal of a related entity to the right collection of a PpmAttributeLookup entity
 * and reports which related entities this entity depends on when it is saved, as overrides of
 * hooks from the LLBLGen Pro base classes. UnsetRelatedEntity receives a field name as a string,
 * picks the collection property whose name matches it exactly, and hands that collection, the
 * entity to remove and the signalling flag to the inherited PerformRelatedEntityRemoval. A name
 * that matches no case does nothing and raises no error. Both dependency methods build a new empty
 * list on every call, so neither adds any related entity to the save order from here. The only
 * state the methods touch is the entity's own collection properties, read through this.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAttributeLookup'.<br/><br/></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Unsets the related entity from the collection mapped on the field with the name specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field the related entity is mapped on.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the method will also signal the relationship Many-To-One which the reverse side of the relationship represents (if there is a reverse side).</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The switch compares the whole string with ordinal, case-sensitive matching, so
			// fieldName must be spelled exactly like one of the case labels. For example,
			// "catalogItems" with a lower-case c matches nothing and lands in default. A null
			// fieldName matches no case constant either, so it also lands in default rather than
			// throwing here.
			switch(fieldName)
			{
				// Every case follows this same pattern. It reads the collection property named
				// like the label and passes it, together with relatedEntity and
				// signalRelatedEntityManyToOne unchanged, to PerformRelatedEntityRemoval. This
				// method adds no checks of its own on relatedEntity, such as null or type, before
				// that call. Any new relation needs its own case here, with a label equal to the
				// field name the framework passes in, or removals for it will be ignored.
				case "CatalogItems":				this.PerformRelatedEntityRemoval(this.CatalogItems, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "CatalogueDurations":				this.PerformRelatedEntityRemoval(this.CatalogueDurations, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "EntcatalogItems":				this.PerformRelatedEntityRemoval(this.EntcatalogItems, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "ElbLogBooksEngineRoomCondition":				this.PerformRelatedEntityRemoval(this.ElbLogBooksEngineRoomCondition, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "ElbLogBooksVesselCondition":				this.PerformRelatedEntityRemoval(this.ElbLogBooksVesselCondition, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "HotelDefectJobs":				this.PerformRelatedEntityRemoval(this.HotelDefectJobs, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "HotelDefectReportWorkOrders":				this.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "HotelDefectWorkOrders":				this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "HotelDefectWorkOrderRescheduleds":				this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "InventoryLocationGroups":				this.PerformRelatedEntityRemoval(this.InventoryLocationGroups, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "MakerRelations":				this.PerformRelatedEntityRemoval(this.MakerRelations, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmAlternativePartNumbers":				this.PerformRelatedEntityRemoval(this.PpmAlternativePartNumbers, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmCbmOilGradeParameters":				this.PerformRelatedEntityRemoval(this.PpmCbmOilGradeParameters, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmCbmTaskParametersValues":				this.PerformRelatedEntityRemoval(this.PpmCbmTaskParametersValues, relatedEntity, signalRelatedEntityManyToOne);				break;
				// "PpmCbmTaskParametersValues1" is a separate label from
				// "PpmCbmTaskParametersValues" on the line above and reaches a different
				// collection. Whatever name the caller passes selects exactly one of the two.
				case "PpmCbmTaskParametersValues1":				this.PerformRelatedEntityRemoval(this.PpmCbmTaskParametersValues1, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMInventoryAttributeDetails":				this.PerformRelatedEntityRemoval(this.PPMInventoryAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmInventoryLocations":				this.PerformRelatedEntityRemoval(this.PpmInventoryLocations, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmInventoryLocationTypes":				this.PerformRelatedEntityRemoval(this.PpmInventoryLocationTypes, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "Ppmjobs":				this.PerformRelatedEntityRemoval(this.Ppmjobs, relatedEntity, signalRelatedEntityManyToOne);				break;
				// "Ppmjobs_" with its trailing underscore and "Ppmjobs" are two different labels
				// for two different collections. Trimming or normalising the name before the
				// switch would merge them and send removals meant for one collection to the other.
				case "Ppmjobs_":				this.PerformRelatedEntityRemoval(this.Ppmjobs_, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmlandingFormBasketsReason":				this.PerformRelatedEntityRemoval(this.PpmlandingFormBasketsReason, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmlandingFormBasketsSource":				this.PerformRelatedEntityRemoval(this.PpmlandingFormBasketsSource, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmlandingFormBasketsStatus":				this.PerformRelatedEntityRemoval(this.PpmlandingFormBasketsStatus, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmlandingFormBasketsUisource":				this.PerformRelatedEntityRemoval(this.PpmlandingFormBasketsUisource, relatedEntity, signalRelatedEntityManyToOne);				break;
				// Label casing is not uniform: "PPMLandingFormDetails" is upper-case while the
				// next label is "PpmlandingFormDetails1". Because matching is exact, the string
				// "PpmlandingFormDetails" without the 1 matches neither of them and falls to
				// default. Always copy the label text exactly rather than guessing its casing.
				case "PPMLandingFormDetails":				this.PerformRelatedEntityRemoval(this.PPMLandingFormDetails, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmlandingFormDetails1":				this.PerformRelatedEntityRemoval(this.PpmlandingFormDetails1, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMLandingFormItems":				this.PerformRelatedEntityRemoval(this.PPMLandingFormItems, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmlandingFormItems1":				this.PerformRelatedEntityRemoval(this.PpmlandingFormItems1, relatedEntity, signalRelatedEntityManyToOne);				break;
				// Three labels share the stem here: "PPMLandingFormItems", "PpmlandingFormItems1"
				// and "PpmlandingFormItems2". Each one maps only to the property spelled the same
				// way.
				case "PpmlandingFormItems2":				this.PerformRelatedEntityRemoval(this.PpmlandingFormItems2, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMLandingFormItemHistories":				this.PerformRelatedEntityRemoval(this.PPMLandingFormItemHistories, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmlandingFormItemHistories1":				this.PerformRelatedEntityRemoval(this.PpmlandingFormItemHistories1, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMRiskAssessments":				this.PerformRelatedEntityRemoval(this.PPMRiskAssessments, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMRiskHazards":				this.PerformRelatedEntityRemoval(this.PPMRiskHazards, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMRoundJobHistories":				this.PerformRelatedEntityRemoval(this.PPMRoundJobHistories, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMRoundJobParameters":				this.PerformRelatedEntityRemoval(this.PPMRoundJobParameters, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmScheduleTaskDocuments":				this.PerformRelatedEntityRemoval(this.PpmScheduleTaskDocuments, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmscheduleTaskExtraInfos":				this.PerformRelatedEntityRemoval(this.PpmscheduleTaskExtraInfos, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmspareSerialNumberDetailsSource":				this.PerformRelatedEntityRemoval(this.PpmspareSerialNumberDetailsSource, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmspareSerialNumberDetailsStatus":				this.PerformRelatedEntityRemoval(this.PpmspareSerialNumberDetailsStatus, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMSpareSerialNumberHistories":				this.PerformRelatedEntityRemoval(this.PPMSpareSerialNumberHistories, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmspareSerialNumberHistoriesSource":				this.PerformRelatedEntityRemoval(this.PpmspareSerialNumberHistoriesSource, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmVesParticRuntimeHistories":				this.PerformRelatedEntityRemoval(this.PpmVesParticRuntimeHistories, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMVesPMSRequests":				this.PerformRelatedEntityRemoval(this.PPMVesPMSRequests, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmvesPmsrequests1":				this.PerformRelatedEntityRemoval(this.PpmvesPmsrequests1, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMVesselParticularFuelTypeReadingHistories":				this.PerformRelatedEntityRemoval(this.PPMVesselParticularFuelTypeReadingHistories, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmworkOrderBlockDetailsSource":				this.PerformRelatedEntityRemoval(this.PpmworkOrderBlockDetailsSource, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmworkOrderBlockDetailsStatus":				this.PerformRelatedEntityRemoval(this.PpmworkOrderBlockDetailsStatus, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PPMWorkOrderBlockedInventoryDetails":				this.PerformRelatedEntityRemoval(this.PPMWorkOrderBlockedInventoryDetails, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmWorkOrderHistoryDocuments":				this.PerformRelatedEntityRemoval(this.PpmWorkOrderHistoryDocuments, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmworkOrderHistoryExtraInfos":				this.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);				break;
				// "PpmworkOrderHistoryExtraInfos_" and "PpmworkOrderHistoryExtraInfos" on the line
				// above differ only by the trailing underscore. They are two distinct cases, each
				// working on its own collection.
				case "PpmworkOrderHistoryExtraInfos_":				this.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryExtraInfos_, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmWorkOrderRescheduleds":				this.PerformRelatedEntityRemoval(this.PpmWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PpmWorkOrderRescheduleds1":				this.PerformRelatedEntityRemoval(this.PpmWorkOrderRescheduleds1, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "ScheduleTaskAttributeDetails":				this.PerformRelatedEntityRemoval(this.ScheduleTaskAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "TaskSpareParts":				this.PerformRelatedEntityRemoval(this.TaskSpareParts, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesInventoryExtraInfosType":				this.PerformRelatedEntityRemoval(this.VesInventoryExtraInfosType, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesInventoryValues":				this.PerformRelatedEntityRemoval(this.VesInventoryValues, relatedEntity, signalRelatedEntityManyToOne);				break;
				// The stem "VesInventoryValues" appears three times, with no suffix, with "_" and
				// with "1". Each variant is its own label and its own collection.
				case "VesInventoryValues_":				this.PerformRelatedEntityRemoval(this.VesInventoryValues_, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesInventoryValues1":				this.PerformRelatedEntityRemoval(this.VesInventoryValues1, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesparticularAlternateDetails":				this.PerformRelatedEntityRemoval(this.VesparticularAlternateDetails, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesParticularAttributeDetails":				this.PerformRelatedEntityRemoval(this.VesParticularAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesParticularExtraInfos":				this.PerformRelatedEntityRemoval(this.VesParticularExtraInfos, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesParticularExtraInfos_":				this.PerformRelatedEntityRemoval(this.VesParticularExtraInfos_, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesselPurchaseBaskets":				this.PerformRelatedEntityRemoval(this.VesselPurchaseBaskets, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "WorkOrders":				this.PerformRelatedEntityRemoval(this.WorkOrders, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "WorkOrderHistories":				this.PerformRelatedEntityRemoval(this.WorkOrderHistories, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "WorkOrderHistoryPartsUseds":				this.PerformRelatedEntityRemoval(this.WorkOrderHistoryPartsUseds, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "WorkOrderHistoryPartsUsedsSource":				this.PerformRelatedEntityRemoval(this.WorkOrderHistoryPartsUsedsSource, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PMSLibraryComponentAlternateDetails":				this.PerformRelatedEntityRemoval(this.PMSLibraryComponentAlternateDetails, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PMSLibraryJobs":				this.PerformRelatedEntityRemoval(this.PMSLibraryJobs, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PMSLibraryJobParameters":				this.PerformRelatedEntityRemoval(this.PMSLibraryJobParameters, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PmslibraryPartsConsumables":				this.PerformRelatedEntityRemoval(this.PmslibraryPartsConsumables, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PMSLibraryPartsConsumablesAlternativeNumbers":				this.PerformRelatedEntityRemoval(this.PMSLibraryPartsConsumablesAlternativeNumbers, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PMSLibraryPartsConsumablesAttributeDetails":				this.PerformRelatedEntityRemoval(this.PMSLibraryPartsConsumablesAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PMSLibraryRoundJobParameters":				this.PerformRelatedEntityRemoval(this.PMSLibraryRoundJobParameters, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "PMSLibraryScheduleTasks":				this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);				break;
				// These labels are mostly upper case with a lower-case plural ending, as in
				// "ENTPURCHINVENTORies". They still need exact matching, so "ENTPURCHINVENTORIES"
				// would not match.
				case "ENTPURCHINVENTORies":				this.PerformRelatedEntityRemoval(this.ENTPURCHINVENTORies, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "ENTPURCHPARTICULARs":				this.PerformRelatedEntityRemoval(this.ENTPURCHPARTICULARs, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "OrderLinesDamagedGoodRejectReason":				this.PerformRelatedEntityRemoval(this.OrderLinesDamagedGoodRejectReason, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "OrderLinesIncorrectItemRejectReason":				this.PerformRelatedEntityRemoval(this.OrderLinesIncorrectItemRejectReason, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "Projects":				this.PerformRelatedEntityRemoval(this.Projects, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesInventoryValueHistories":				this.PerformRelatedEntityRemoval(this.VesInventoryValueHistories, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesInventoryValueHistories1":				this.PerformRelatedEntityRemoval(this.VesInventoryValueHistories1, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "ParticularSpecificValues":				this.PerformRelatedEntityRemoval(this.ParticularSpecificValues, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesInventories":				this.PerformRelatedEntityRemoval(this.VesInventories, relatedEntity, signalRelatedEntityManyToOne);				break;
				// "Vesparticulars", "Vesparticulars_" and "Vesparticulars__" are three separate
				// relations told apart only by how many underscores they end with. Counting the
				// underscores is the only way to see which collection a name targets.
				case "Vesparticulars":				this.PerformRelatedEntityRemoval(this.Vesparticulars, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "Vesparticulars_":				this.PerformRelatedEntityRemoval(this.Vesparticulars_, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "Vesparticulars__":				this.PerformRelatedEntityRemoval(this.Vesparticulars__, relatedEntity, signalRelatedEntityManyToOne);				break;
				case "VesselExtraInfos":				this.PerformRelatedEntityRemoval(this.VesselExtraInfos, relatedEntity, signalRelatedEntityManyToOne);				break;
				// An unmatched name, including null, ends up here and the method returns without
				// changing any collection or signalling anything. Callers get no sign that nothing
				// was removed, so a misspelled or newly added field name fails silently.
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity has a depending relationship with. These entities should be persisted after this entity. For example, for an OrderEntity, this could be a list with one CustomerEntity instance.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// A new list is created on every call, so callers never share an instance with the
			// entity or with each other. Adding to the returned list changes nothing in the
			// entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The list comes back with a count of 0, so this entity reports no depending related
			// entities from this method.
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a dependent relationship with. These entities should be persisted before this entity. For example, for an OrderEntity, this could be a list with OrderDetailEntity instances</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// This is again a fresh list built per call, and nothing is added before it is
			// returned. It stays empty even though the switch above covers many collections,
			// because this method does not read any of them.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The caller receives an empty list with a count of 0, never null, so it can be
			// iterated without a null check.
			return toReturn;
		}
	}
}
