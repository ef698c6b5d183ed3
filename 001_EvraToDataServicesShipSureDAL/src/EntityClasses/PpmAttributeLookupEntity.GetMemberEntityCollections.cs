/*
 * Gathers the collection-valued related-entity properties of the PPMAttributeLookup entity into
 * one list for the LLBLGen Pro entity base class. The partial class adds a single protected
 * override, which the inherited base type can call to walk the entity's related collections. Each
 * property is read once, in a fixed order, and appended without filtering. The list is rebuilt on
 * every call and shares no state between calls. The order of the Add calls is the order in which
 * callers see the collections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMAttributeLookup'.<br/><br/></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Returns all IEntityCollections in this Entity which reside as a member variable in this entity. If a member collection isn't initialized, it will be left out.</summary>
		/// <returns>List with member entity collections.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections() {
			// A new list is created on every call, so adding or removing entries in the returned
			// list does not change which collection properties the entity has.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Each Add appends the getter's value unchanged. There are 89 Add calls before the
			// return, so the list holds 89 entries, one per property.
			toReturn.Add(CatalogItems);
			toReturn.Add(CatalogueDurations);
			toReturn.Add(EntcatalogItems);
			toReturn.Add(ElbLogBooksEngineRoomCondition);
			toReturn.Add(ElbLogBooksVesselCondition);
			toReturn.Add(HotelDefectJobs);
			toReturn.Add(HotelDefectReportWorkOrders);
			toReturn.Add(HotelDefectWorkOrders);
			toReturn.Add(HotelDefectWorkOrderRescheduleds);
			toReturn.Add(InventoryLocationGroups);
			toReturn.Add(MakerRelations);
			toReturn.Add(PpmAlternativePartNumbers);
			toReturn.Add(PpmCbmOilGradeParameters);
			toReturn.Add(PpmCbmTaskParametersValues);
			// Properties whose names differ only by a numeric suffix, such as
			// PpmCbmTaskParametersValues and PpmCbmTaskParametersValues1, are separate collections
			// and each gets its own entry.
			toReturn.Add(PpmCbmTaskParametersValues1);
			toReturn.Add(PPMInventoryAttributeDetails);
			toReturn.Add(PpmInventoryLocations);
			toReturn.Add(PpmInventoryLocationTypes);
			toReturn.Add(Ppmjobs);
			// Names ending in an underscore, like Ppmjobs_, are likewise distinct properties from
			// the unsuffixed ones, so both must stay in the list.
			toReturn.Add(Ppmjobs_);
			toReturn.Add(PpmlandingFormBasketsReason);
			toReturn.Add(PpmlandingFormBasketsSource);
			toReturn.Add(PpmlandingFormBasketsStatus);
			toReturn.Add(PpmlandingFormBasketsUisource);
			toReturn.Add(PPMLandingFormDetails);
			toReturn.Add(PpmlandingFormDetails1);
			toReturn.Add(PPMLandingFormItems);
			toReturn.Add(PpmlandingFormItems1);
			toReturn.Add(PpmlandingFormItems2);
			toReturn.Add(PPMLandingFormItemHistories);
			toReturn.Add(PpmlandingFormItemHistories1);
			toReturn.Add(PPMRiskAssessments);
			toReturn.Add(PPMRiskHazards);
			toReturn.Add(PPMRoundJobHistories);
			toReturn.Add(PPMRoundJobParameters);
			toReturn.Add(PpmScheduleTaskDocuments);
			toReturn.Add(PpmscheduleTaskExtraInfos);
			toReturn.Add(PpmspareSerialNumberDetailsSource);
			toReturn.Add(PpmspareSerialNumberDetailsStatus);
			toReturn.Add(PPMSpareSerialNumberHistories);
			toReturn.Add(PpmspareSerialNumberHistoriesSource);
			toReturn.Add(PpmVesParticRuntimeHistories);
			toReturn.Add(PPMVesPMSRequests);
			toReturn.Add(PpmvesPmsrequests1);
			toReturn.Add(PPMVesselParticularFuelTypeReadingHistories);
			toReturn.Add(PpmworkOrderBlockDetailsSource);
			toReturn.Add(PpmworkOrderBlockDetailsStatus);
			toReturn.Add(PPMWorkOrderBlockedInventoryDetails);
			toReturn.Add(PpmWorkOrderHistoryDocuments);
			toReturn.Add(PpmworkOrderHistoryExtraInfos);
			toReturn.Add(PpmworkOrderHistoryExtraInfos_);
			toReturn.Add(PpmWorkOrderRescheduleds);
			toReturn.Add(PpmWorkOrderRescheduleds1);
			toReturn.Add(ScheduleTaskAttributeDetails);
			toReturn.Add(TaskSpareParts);
			toReturn.Add(VesInventoryExtraInfosType);
			toReturn.Add(VesInventoryValues);
			toReturn.Add(VesInventoryValues_);
			toReturn.Add(VesInventoryValues1);
			toReturn.Add(VesparticularAlternateDetails);
			toReturn.Add(VesParticularAttributeDetails);
			toReturn.Add(VesParticularExtraInfos);
			toReturn.Add(VesParticularExtraInfos_);
			toReturn.Add(VesselPurchaseBaskets);
			toReturn.Add(WorkOrders);
			toReturn.Add(WorkOrderHistories);
			toReturn.Add(WorkOrderHistoryPartsUseds);
			toReturn.Add(WorkOrderHistoryPartsUsedsSource);
			toReturn.Add(PMSLibraryComponentAlternateDetails);
			toReturn.Add(PMSLibraryJobs);
			toReturn.Add(PMSLibraryJobParameters);
			toReturn.Add(PmslibraryPartsConsumables);
			toReturn.Add(PMSLibraryPartsConsumablesAlternativeNumbers);
			toReturn.Add(PMSLibraryPartsConsumablesAttributeDetails);
			toReturn.Add(PMSLibraryRoundJobParameters);
			toReturn.Add(PMSLibraryScheduleTasks);
			toReturn.Add(ENTPURCHINVENTORies);
			toReturn.Add(ENTPURCHPARTICULARs);
			toReturn.Add(OrderLinesDamagedGoodRejectReason);
			toReturn.Add(OrderLinesIncorrectItemRejectReason);
			toReturn.Add(Projects);
			toReturn.Add(VesInventoryValueHistories);
			toReturn.Add(VesInventoryValueHistories1);
			toReturn.Add(ParticularSpecificValues);
			toReturn.Add(VesInventories);
			toReturn.Add(Vesparticulars);
			toReturn.Add(Vesparticulars_);
			// Vesparticulars appears three times, with no underscore, one and two, and each
			// property contributes its own entry.
			toReturn.Add(Vesparticulars__);
			toReturn.Add(VesselExtraInfos);
			// The list is built only from the Add calls above. A new collection property on this
			// entity needs a matching Add here, or code that enumerates this list will not see it.
			return toReturn;
		}
	}
}
