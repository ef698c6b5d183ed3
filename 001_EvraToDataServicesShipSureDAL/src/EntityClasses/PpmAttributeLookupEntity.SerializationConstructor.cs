/*
 * Rebuilds a PpmAttributeLookupEntity from .NET runtime serialization data. The protected
 * constructor first hands info and context to CommonEntityBase. Then, unless LLBLGen's
 * SerializationHelper.Optimization is set to Fast, it reads every related-entity collection back
 * out of the SerializationInfo by a string key and stores it, cast to its typed EntityCollection,
 * in the field of the same name. After all collections are assigned it calls the base
 * FixupDeserialization with the FieldInfoProviderSingleton instance. The order matters: base state
 * first, then the collections, then the fixup, so the fixup sees the restored collections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PPMAttributeLookup'.<br/><br/><seealso cref="PpmAttributeLookupEntity"/>
	/// </summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
				/// <summary>CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PpmAttributeLookupEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The setting is a static value read when deserialization runs. When it equals Fast
			// the whole block is skipped, so these fields keep whatever the base constructor and
			// field initializers gave them, and FixupDeserialization is not called here. In any
			// other mode every key below must be present in info, because GetValue throws a
			// SerializationException for a missing name. The mode at read time therefore has to
			// agree with what the stream actually holds.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Each assignment follows one pattern. GetValue(name, type) finds the entry by its
				// exact key and returns it as object, converted to the requested type. The
				// explicit cast then narrows it to the field's EntityCollection type. A stored
				// null comes back as null and passes the cast, so the field can end up null rather
				// than empty. A stored object that cannot be turned into the requested type raises
				// an exception and aborts the whole constructor.
				_catalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>)info.GetValue("_catalogItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogItemEntity>));
				// SerializationInfo is a name-keyed store, so the order of these reads does not
				// matter and lines can be reordered freely among themselves. Keys are
				// case-sensitive and match the field names exactly. Changing a key string while
				// data is still stored under the old key makes GetValue throw.
				_catalogueDurations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueDurationEntity>)info.GetValue("_catalogueDurations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueDurationEntity>));
				// The key is "_entcatalogItems", all lowercase after the underscore. It differs
				// from "_catalogItems" on the line above only by a prefix, so each field is tied
				// to exactly one entry.
				_entcatalogItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>)info.GetValue("_entcatalogItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogItemEntity>));
				// This field and the next share the element type ElbLogBookEntity and differ only
				// by their keys.
				_elbLogBooksEngineRoomCondition = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity>)info.GetValue("_elbLogBooksEngineRoomCondition", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity>));
				// Because both fields have the same type, swapping the two key strings would still
				// compile and the casts would still succeed. Engine-room rows would then silently
				// land in the vessel-condition field and the reverse, with no error raised. Only
				// the key keeps the two relations apart.
				_elbLogBooksVesselCondition = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity>)info.GetValue("_elbLogBooksVesselCondition", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookEntity>));
				_hotelDefectJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobEntity>)info.GetValue("_hotelDefectJobs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectJobEntity>));
				_hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>));
				_hotelDefectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity>));
				// The key ends in "Rescheduleds", a plural formed on an already plural-sounding
				// name. It must be copied exactly as written for the lookup to hit.
				_hotelDefectWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>)info.GetValue("_hotelDefectWorkOrderRescheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>));
				_inventoryLocationGroups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryLocationGroupEntity>)info.GetValue("_inventoryLocationGroups", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InventoryLocationGroupEntity>));
				_makerRelations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>)info.GetValue("_makerRelations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerRelationEntity>));
				_ppmAlternativePartNumbers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity>)info.GetValue("_ppmAlternativePartNumbers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmAlternativePartNumberEntity>));
				_ppmCbmOilGradeParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>)info.GetValue("_ppmCbmOilGradeParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmOilGradeParameterEntity>));
				// This line and the next read two separate collections of
				// PpmCbmTaskParametersValueEntity.
				_ppmCbmTaskParametersValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity>)info.GetValue("_ppmCbmTaskParametersValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity>));
				// The trailing 1 is part of the key. "_ppmCbmTaskParametersValues" and
				// "_ppmCbmTaskParametersValues1" are distinct entries, and neither read falls back
				// to the other.
				_ppmCbmTaskParametersValues1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity>)info.GetValue("_ppmCbmTaskParametersValues1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity>));
				_pPMInventoryAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>)info.GetValue("_pPMInventoryAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMInventoryAttributeDetailEntity>));
				_ppmInventoryLocations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>)info.GetValue("_ppmInventoryLocations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationEntity>));
				_ppmInventoryLocationTypes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationTypeEntity>)info.GetValue("_ppmInventoryLocationTypes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmInventoryLocationTypeEntity>));
				// "_ppmjobs" and the "_ppmjobs_" on the next line differ by a single trailing
				// underscore. They are separate keys for two PpmjobEntity collections.
				_ppmjobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmjobEntity>));
				// The trailing underscore must stay in both the field name and the key. Dropping
				// it here would read the same entry as the previous line, and both fields would
				// hold the same collection.
				_ppmjobs_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmjobEntity>));
				// This line and the next three read four PPMLandingFormBasketEntity collections,
				// distinguished by the Reason, Source, Status and Uisource suffixes. As with the
				// log-book pair, a mismatched key would be caught by no type check.
				_ppmlandingFormBasketsReason = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)info.GetValue("_ppmlandingFormBasketsReason", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>));
				_ppmlandingFormBasketsSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)info.GetValue("_ppmlandingFormBasketsSource", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>));
				_ppmlandingFormBasketsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)info.GetValue("_ppmlandingFormBasketsStatus", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>));
				// "Uisource" has a lowercase s and a lowercase i. The key has to keep that casing,
				// because a lookup spelled "UISource" would not find it.
				_ppmlandingFormBasketsUisource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>)info.GetValue("_ppmlandingFormBasketsUisource", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormBasketEntity>));
				_pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_pPMLandingFormDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>));
				// The capitalisation differs between "_pPMLandingFormDetails" on the previous line
				// and "_ppmlandingFormDetails1" here. Each key follows its own field name's
				// casing, not a shared pattern.
				_ppmlandingFormDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_ppmlandingFormDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>));
				_pPMLandingFormItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>)info.GetValue("_pPMLandingFormItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>));
				_ppmlandingFormItems1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>)info.GetValue("_ppmlandingFormItems1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>));
				// This is the third PPMLandingFormItemEntity collection. It sits alongside
				// "_pPMLandingFormItems" and "_ppmlandingFormItems1", and all three keys differ in
				// casing or suffix.
				_ppmlandingFormItems2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>)info.GetValue("_ppmlandingFormItems2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemEntity>));
				_pPMLandingFormItemHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemHistoryEntity>)info.GetValue("_pPMLandingFormItemHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemHistoryEntity>));
				// This line is paired with "_pPMLandingFormItemHistories" above. Both read
				// PPMLandingFormItemHistoryEntity collections, and their keys differ only in
				// prefix casing and the trailing 1.
				_ppmlandingFormItemHistories1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemHistoryEntity>)info.GetValue("_ppmlandingFormItemHistories1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormItemHistoryEntity>));
				_pPMRiskAssessments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskAssessmentEntity>)info.GetValue("_pPMRiskAssessments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskAssessmentEntity>));
				_pPMRiskHazards = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskHazardEntity>)info.GetValue("_pPMRiskHazards", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRiskHazardEntity>));
				_pPMRoundJobHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobHistoryEntity>)info.GetValue("_pPMRoundJobHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobHistoryEntity>));
				_pPMRoundJobParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobParameterEntity>)info.GetValue("_pPMRoundJobParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMRoundJobParameterEntity>));
				_ppmScheduleTaskDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskDocumentEntity>)info.GetValue("_ppmScheduleTaskDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmScheduleTaskDocumentEntity>));
				_ppmscheduleTaskExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>)info.GetValue("_ppmscheduleTaskExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>));
				// This line and the next read two PPMSpareSerialNumberDetailEntity collections,
				// split by the Source and Status suffixes.
				_ppmspareSerialNumberDetailsSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)info.GetValue("_ppmspareSerialNumberDetailsSource", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>));
				_ppmspareSerialNumberDetailsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)info.GetValue("_ppmspareSerialNumberDetailsStatus", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>));
				// This line and the next share the element type PPMSpareSerialNumberHistoryEntity.
				// "_pPMSpareSerialNumberHistories" and "_ppmspareSerialNumberHistoriesSource"
				// differ in casing as well as in the suffix.
				_pPMSpareSerialNumberHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>)info.GetValue("_pPMSpareSerialNumberHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>));
				_ppmspareSerialNumberHistoriesSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>)info.GetValue("_ppmspareSerialNumberHistoriesSource", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>));
				_ppmVesParticRuntimeHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity>)info.GetValue("_ppmVesParticRuntimeHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity>));
				_pPMVesPMSRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>)info.GetValue("_pPMVesPMSRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>));
				// This line is paired with "_pPMVesPMSRequests" on the line before. The keys
				// differ by case throughout and by the trailing 1, so a case-insensitive habit
				// when editing would merge them.
				_ppmvesPmsrequests1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>)info.GetValue("_ppmvesPmsrequests1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>));
				_pPMVesselParticularFuelTypeReadingHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>)info.GetValue("_pPMVesselParticularFuelTypeReadingHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>));
				_ppmworkOrderBlockDetailsSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>)info.GetValue("_ppmworkOrderBlockDetailsSource", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>));
				// This line completes the Source and Status pair of PPMWorkOrderBlockDetailEntity
				// collections started on the previous line.
				_ppmworkOrderBlockDetailsStatus = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>)info.GetValue("_ppmworkOrderBlockDetailsStatus", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>));
				_pPMWorkOrderBlockedInventoryDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>)info.GetValue("_pPMWorkOrderBlockedInventoryDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>));
				_ppmWorkOrderHistoryDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryDocumentEntity>)info.GetValue("_ppmWorkOrderHistoryDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryDocumentEntity>));
				_ppmworkOrderHistoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)info.GetValue("_ppmworkOrderHistoryExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>));
				// This line is paired with "_ppmworkOrderHistoryExtraInfos", and the trailing
				// underscore is the only difference between the two keys.
				_ppmworkOrderHistoryExtraInfos_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)info.GetValue("_ppmworkOrderHistoryExtraInfos_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>));
				_ppmWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>)info.GetValue("_ppmWorkOrderRescheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>));
				// This is the second PpmWorkOrderRescheduledEntity collection. Its key adds a
				// trailing 1 to the one on the previous line.
				_ppmWorkOrderRescheduleds1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>)info.GetValue("_ppmWorkOrderRescheduleds1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>));
				_scheduleTaskAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity>)info.GetValue("_scheduleTaskAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity>));
				_taskSpareParts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>)info.GetValue("_taskSpareParts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>));
				_vesInventoryExtraInfosType = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>)info.GetValue("_vesInventoryExtraInfosType", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>));
				// This line and the next two read three VesInventoryValueEntity collections, keyed
				// "_vesInventoryValues", "_vesInventoryValues_" and "_vesInventoryValues1".
				// Because the type is shared, only these keys tell the three relations apart.
				_vesInventoryValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)info.GetValue("_vesInventoryValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>));
				_vesInventoryValues_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)info.GetValue("_vesInventoryValues_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>));
				// This key uses a trailing 1, where the previous key uses a trailing underscore.
				// The two are not interchangeable.
				_vesInventoryValues1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>)info.GetValue("_vesInventoryValues1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>));
				_vesparticularAlternateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity>)info.GetValue("_vesparticularAlternateDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity>));
				_vesParticularAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>)info.GetValue("_vesParticularAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>));
				_vesParticularExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>)info.GetValue("_vesParticularExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>));
				// This line is the underscore-suffixed twin of "_vesParticularExtraInfos" on the
				// line before, with the same VesParticularExtraInfoEntity element type.
				_vesParticularExtraInfos_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>)info.GetValue("_vesParticularExtraInfos_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>));
				_vesselPurchaseBaskets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>)info.GetValue("_vesselPurchaseBaskets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPurchaseBasketEntity>));
				_workOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>)info.GetValue("_workOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity>));
				_workOrderHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>)info.GetValue("_workOrderHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity>));
				_workOrderHistoryPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>)info.GetValue("_workOrderHistoryPartsUseds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>));
				// This line is paired with "_workOrderHistoryPartsUseds", adding a Source suffix.
				// Both hold WorkOrderHistoryPartsUsedEntity.
				_workOrderHistoryPartsUsedsSource = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>)info.GetValue("_workOrderHistoryPartsUsedsSource", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryPartsUsedEntity>));
				// The PMSLibrary collections begin here. They follow the same lookup-and-cast
				// pattern with no other handling.
				_pMSLibraryComponentAlternateDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity>)info.GetValue("_pMSLibraryComponentAlternateDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentAlternateDetailEntity>));
				_pMSLibraryJobs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryJobEntity>)info.GetValue("_pMSLibraryJobs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryJobEntity>));
				_pMSLibraryJobParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryJobParameterEntity>)info.GetValue("_pMSLibraryJobParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryJobParameterEntity>));
				// This key starts "_pmslibrary", in lowercase, while its neighbours start
				// "_pMSLibrary". The exact casing must be kept for the lookup to succeed.
				_pmslibraryPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>)info.GetValue("_pmslibraryPartsConsumables", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>));
				_pMSLibraryPartsConsumablesAlternativeNumbers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity>)info.GetValue("_pMSLibraryPartsConsumablesAlternativeNumbers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesAlternativeNumberEntity>));
				_pMSLibraryPartsConsumablesAttributeDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity>)info.GetValue("_pMSLibraryPartsConsumablesAttributeDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryPartsConsumablesAttributeDetailEntity>));
				_pMSLibraryRoundJobParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobParameterEntity>)info.GetValue("_pMSLibraryRoundJobParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryRoundJobParameterEntity>));
				_pMSLibraryScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>));
				// This key and the next are mostly uppercase ("_eNTPURCHINVENTORies",
				// "_eNTPURCHPARTICULARs"). Any change to that casing makes the entry unreachable.
				_eNTPURCHINVENTORies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>)info.GetValue("_eNTPURCHINVENTORies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEntity>));
				_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_eNTPURCHPARTICULARs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				// This line and the next read two OrderLineEntity collections. They differ only in
				// the DamagedGood and IncorrectItem parts of their keys.
				_orderLinesDamagedGoodRejectReason = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)info.GetValue("_orderLinesDamagedGoodRejectReason", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>));
				_orderLinesIncorrectItemRejectReason = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>)info.GetValue("_orderLinesIncorrectItemRejectReason", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderLineEntity>));
				_projects = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ProjectEntity>)info.GetValue("_projects", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ProjectEntity>));
				// This line and the next read two VesInventoryValueHistoryEntity collections,
				// split by the trailing 1 on the second key.
				_vesInventoryValueHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>)info.GetValue("_vesInventoryValueHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>));
				_vesInventoryValueHistories1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>)info.GetValue("_vesInventoryValueHistories1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueHistoryEntity>));
				_particularSpecificValues = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ParticularSpecificValueEntity>)info.GetValue("_particularSpecificValues", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ParticularSpecificValueEntity>));
				// As in every other line, the value is assigned directly with no copy or merge.
				// The field ends up referring to whatever object GetValue returned.
				_vesInventories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>)info.GetValue("_vesInventories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryEntity>));
				_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				// This line and the next read two more VesparticularEntity collections beside
				// "_vesparticulars". The keys differ only by one or two trailing underscores, so
				// "_vesparticulars_" and "_vesparticulars__" must be typed exactly.
				_vesparticulars_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				// Two trailing underscores are part of this key. With one or none, this field
				// would read the same entry as one of the two lines above.
				_vesparticulars__ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars__", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				// This is the last collection read. Any new collection field added to this
				// constructor has to be read before the fixup call below, or the fixup will run
				// without it.
				_vesselExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)info.GetValue("_vesselExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>));
				// The call comes after every collection field is assigned, so whatever
				// FixupDeserialization does with the entity sees all of them already restored. It
				// is passed the provider returned by FieldInfoProviderSingleton.GetInstance().
				// Being inside the if block, it runs only when the optimization is not Fast.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
	}
}
