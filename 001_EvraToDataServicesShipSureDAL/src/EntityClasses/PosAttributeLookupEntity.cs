/*
 * Defines a lookup entity for the LLBLGen Pro ORM whose instances hold typed collections of the
 * many entity kinds linked to a lookup row. Every public constructor hands off to InitClassEmpty,
 * passing an optional validator or an alternative field set, and two of them then assign the
 * string primary key PlkId. A static constructor prepares the type-wide custom property tables
 * once, and all instances share those tables. The protected constructor rebuilds an entity from
 * .NET serialization data. It reads each related collection back under a key equal to its field
 * name, then hands field information to the base class for fix-up.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PosAttributeLookupEntity : CommonEntityBase 		{
		/// <summary>
		/// Each related-entity collection is held in its own private field typed as the DAL helper
		/// EntityCollection. None of these fields has an initializer, so each stays null until some
		/// code assigns it, such as the deserialization constructor below.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> _defectReportWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OilGradeTypeEntity> _oilGradeTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity> _noonComments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentCategoryReasonsEntity> _noonCommentCategoryReasons;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity> _posauditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity> _posBunkers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosCharterHistoryEntity> _posCharterHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> _poslists;
		/// <summary>
		/// _poslists and _poslistsSource share the element type PoslistEntity but are separate
		/// fields with separate serialization keys. The two sets of PoslistEntity rows are
		/// therefore held and restored independently rather than merged.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> _poslistsSource;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> _posportevents;
		/// <summary>
		/// Three fields hold PosporteventEntity collections, and _posportevents and _posportevents_
		/// differ only by a trailing underscore. When adding or renaming one, check that the field
		/// name and its key string in the deserialization constructor still match exactly.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> _posportevents_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> _posporteventsEventVerificationStatus;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortEventAttributeDataEntity> _posPortEventAttributeDatas;
		/// <summary>
		/// The trailing 1 is part of both the field name and its serialization key string, so it
		/// must be kept verbatim wherever the key is written or read.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortEventAttributeDataEntity> _posPortEventAttributeDatas1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortEventAttributeMappingEntity> _posPortEventAttributeMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortEventAttributeMappingEntity> _posPortEventAttributeMappings1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> _posportPlanningActivitiesCategory;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> _posportPlanningActivitiesStatus;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity> _posSeaBreaks;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity> _posSeaBreaks_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> _posseapassages;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> _posseapassagesRouteChangeReason;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaPassageNoonSynopsisEntity> _seaPassageNoonSynopses;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaPassageNoonSynopsisEntity> _seaPassageNoonSynopses_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity> _vesselPerformanceTrials_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity> _pOSCargoDischargeLoadDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCharterConsumptionHistoryEntity> _pOSCharterConsumptionHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity> _poscorrectionCargoDischargeSetupCategory;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity> _poscorrectionCargoDischargeSetupType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity> _pOSCorrectionCargoDischargeSetupAttributes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity> _pOSDigitalNoonVerificationResponses;
		/// <summary>
		/// Five fields share POSEventFuelCorrectionAttributeEntity and the next four share
		/// POSEventFuelCorrectionDataEntity. As with the other repeated element types, each is a
		/// separate collection restored under its own key.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> _poseventFuelCorrectionAttributeCategory;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> _poseventFuelCorrectionAttributesContainerConsumptionType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> _poseventFuelCorrectionAttributesCorrectionType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> _poseventFuelCorrectionAttributesFuelType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> _poseventFuelCorrectionAttributeUnit;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> _poseventFuelCorrectionDataCorrectionType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> _poseventFuelCorrectionDataFuelType;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> _poseventFuelCorrectionDataReason;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> _poseventFuelCorrectionDataUnit;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSSeaBreakAttributeDataEntity> _pOSSeaBreakAttributeDatas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSSeaPassageExtraInfoEntity> _pOSSeaPassageExtraInfos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselFuelCorrectionTypeMappingEntity> _pOSVesselFuelCorrectionTypeMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity> _pOSVesselPrimaryCharterDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity> _pOSVoyageOrderConsumptions;
		/// <summary>
		/// Being static, this pair of tables serves every instance of the class. _customProperties
		/// is a string-to-string table, and _fieldsCustomProperties is keyed by a string with a
		/// further string-to-string table as each value. Both start null; the static constructor
		/// calls SetupCustomPropertyHashtables before any instance exists.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false on every instance, including one built by deserialization, since none of
		/// the constructors in this class assigns it.
		/// </summary>
		private bool _isValid = false;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static PosAttributeLookupEntity()
		{
			// The runtime runs a static constructor at most once per type, before the first
			// instance is created or a static member is used. The shared tables are therefore set
			// up before any instance constructor below calls InitClassEmpty.
			SetupCustomPropertyHashtables();
		}

		/// <summary>The validation rules for this entity instanation.</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		
		/// <summary>Default CTor</summary>
		public PosAttributeLookupEntity() : base("PosAttributeLookupEntity")
		{
			// Null for both arguments means no custom validator and the default field set.
			// Instance field initializers, such as the one creating _validationRules, run before
			// the base constructor call, so that dictionary already exists when InitClassEmpty
			// runs. The deserialization constructor is the only one that does not call
			// InitClassEmpty.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor which takes an alternative IEntityFields implementation. Used for Projections.</summary>
		/// <param name="fields">IEntityFields implementation to use instead of the default one.</param>
		public PosAttributeLookupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PosAttributeLookupEntity")
		{
			// For projections, the supplied IEntityFields2 replaces the default field set, while
			// the validator argument stays null.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor which takes in a validator implementation.</summary>
		/// <param name="validator">The custom validator implementation which should be used.</param>
		public PosAttributeLookupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PosAttributeLookupEntity")
		{
			// Counterpart of the projection constructor: here the validator is supplied to
			// InitClassEmpty and the field-set argument is left null.
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor which sets the primary key value.</summary>
		/// <param name="plkId">PK value for PosAttributeLookup which data should be fetched into this PosAttributeLookup object</param>
		public PosAttributeLookupEntity(string plkId) : base("PosAttributeLookupEntity")
		{
			// The key is assigned only after InitClassEmpty returns. The value goes through the
			// PlkId property as given, with no null or empty check in this constructor. This
			// constructor only prepares the object for the row with that key; nothing here fetches
			// data.
			InitClassEmpty(null, null);
			PlkId = plkId;
		}

		/// <summary>CTor which sets the primary key value and takes in a validator implementation.</summary>
		/// <param name="plkId">PK value for PosAttributeLookup which data should be fetched into this PosAttributeLookup object</param>
		/// <param name="validator">The custom validator implementation which should be used.</param>
		public PosAttributeLookupEntity(string plkId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PosAttributeLookupEntity")
		{
			// Same ordering as the key-only constructor: the validator is passed to InitClassEmpty
			// first, and the key is set afterwards.
			InitClassEmpty(validator, null);
			PlkId = plkId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Collections are read back only when the LLBLGen Pro serialization optimization is
			// anything other than Fast. Under Fast, this constructor reads nothing beyond what the
			// base constructor handles, so every collection field stays null here and
			// FixupDeserialization is not called from this constructor.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Each read uses a key string identical to the field name and casts the result to
				// the field's type. SerializationInfo.GetValue throws SerializationException when
				// a key is absent. Renaming a field without keeping its key string would therefore
				// break reading data serialized under the old name.
				_defectReportWorkOrders = (EntityCollection<DefectReportWorkOrderEntity>)info.GetValue("_defectReportWorkOrders", typeof(EntityCollection<DefectReportWorkOrderEntity>));
				_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EntityCollection<DefectWorkOrderEntity>));
				_oilGradeTypes = (EntityCollection<OilGradeTypeEntity>)info.GetValue("_oilGradeTypes", typeof(EntityCollection<OilGradeTypeEntity>));
				_noonComments = (EntityCollection<NoonCommentEntity>)info.GetValue("_noonComments", typeof(EntityCollection<NoonCommentEntity>));
				_noonCommentCategoryReasons = (EntityCollection<NoonCommentCategoryReasonsEntity>)info.GetValue("_noonCommentCategoryReasons", typeof(EntityCollection<NoonCommentCategoryReasonsEntity>));
				_posauditLogs = (EntityCollection<PosAuditLogEntity>)info.GetValue("_posauditLogs", typeof(EntityCollection<PosAuditLogEntity>));
				_posBunkers = (EntityCollection<PosBunkerEntity>)info.GetValue("_posBunkers", typeof(EntityCollection<PosBunkerEntity>));
				_posCharterHistories = (EntityCollection<PosCharterHistoryEntity>)info.GetValue("_posCharterHistories", typeof(EntityCollection<PosCharterHistoryEntity>));
				_poslists = (EntityCollection<PoslistEntity>)info.GetValue("_poslists", typeof(EntityCollection<PoslistEntity>));
				_poslistsSource = (EntityCollection<PoslistEntity>)info.GetValue("_poslistsSource", typeof(EntityCollection<PoslistEntity>));
				_posportevents = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents", typeof(EntityCollection<PosporteventEntity>));
				// The underscore-suffixed keys are distinct from their unsuffixed siblings of the
				// same element type. Swapping two such keys would load one collection into the
				// other's field with no error, because the cast still succeeds.
				_posportevents_ = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents_", typeof(EntityCollection<PosporteventEntity>));
				_posporteventsEventVerificationStatus = (EntityCollection<PosporteventEntity>)info.GetValue("_posporteventsEventVerificationStatus", typeof(EntityCollection<PosporteventEntity>));
				_posPortEventAttributeDatas = (EntityCollection<PosPortEventAttributeDataEntity>)info.GetValue("_posPortEventAttributeDatas", typeof(EntityCollection<PosPortEventAttributeDataEntity>));
				_posPortEventAttributeDatas1 = (EntityCollection<PosPortEventAttributeDataEntity>)info.GetValue("_posPortEventAttributeDatas1", typeof(EntityCollection<PosPortEventAttributeDataEntity>));
				_posPortEventAttributeMappings = (EntityCollection<PosPortEventAttributeMappingEntity>)info.GetValue("_posPortEventAttributeMappings", typeof(EntityCollection<PosPortEventAttributeMappingEntity>));
				_posPortEventAttributeMappings1 = (EntityCollection<PosPortEventAttributeMappingEntity>)info.GetValue("_posPortEventAttributeMappings1", typeof(EntityCollection<PosPortEventAttributeMappingEntity>));
				_posportPlanningActivitiesCategory = (EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_posportPlanningActivitiesCategory", typeof(EntityCollection<POSPortPlanningActivityEntity>));
				_posportPlanningActivitiesStatus = (EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_posportPlanningActivitiesStatus", typeof(EntityCollection<POSPortPlanningActivityEntity>));
				_posSeaBreaks = (EntityCollection<PosSeaBreakEntity>)info.GetValue("_posSeaBreaks", typeof(EntityCollection<PosSeaBreakEntity>));
				_posSeaBreaks_ = (EntityCollection<PosSeaBreakEntity>)info.GetValue("_posSeaBreaks_", typeof(EntityCollection<PosSeaBreakEntity>));
				_posseapassages = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassages", typeof(EntityCollection<PosseapassageEntity>));
				_posseapassagesRouteChangeReason = (EntityCollection<PosseapassageEntity>)info.GetValue("_posseapassagesRouteChangeReason", typeof(EntityCollection<PosseapassageEntity>));
				_seaPassageNoonSynopses = (EntityCollection<SeaPassageNoonSynopsisEntity>)info.GetValue("_seaPassageNoonSynopses", typeof(EntityCollection<SeaPassageNoonSynopsisEntity>));
				_seaPassageNoonSynopses_ = (EntityCollection<SeaPassageNoonSynopsisEntity>)info.GetValue("_seaPassageNoonSynopses_", typeof(EntityCollection<SeaPassageNoonSynopsisEntity>));
				// _vesselPerformanceTrials_ has no unsuffixed counterpart in this class, yet its
				// key still carries the trailing underscore and must be written exactly so.
				_vesselPerformanceTrials_ = (EntityCollection<VesselPerformanceTrialEntity>)info.GetValue("_vesselPerformanceTrials_", typeof(EntityCollection<VesselPerformanceTrialEntity>));
				_pOSCargoDischargeLoadDetails = (EntityCollection<POSCargoDischargeLoadDetailEntity>)info.GetValue("_pOSCargoDischargeLoadDetails", typeof(EntityCollection<POSCargoDischargeLoadDetailEntity>));
				_pOSCharterConsumptionHistories = (EntityCollection<POSCharterConsumptionHistoryEntity>)info.GetValue("_pOSCharterConsumptionHistories", typeof(EntityCollection<POSCharterConsumptionHistoryEntity>));
				_poscorrectionCargoDischargeSetupCategory = (EntityCollection<POSCorrectionCargoDischargeSetupEntity>)info.GetValue("_poscorrectionCargoDischargeSetupCategory", typeof(EntityCollection<POSCorrectionCargoDischargeSetupEntity>));
				_poscorrectionCargoDischargeSetupType = (EntityCollection<POSCorrectionCargoDischargeSetupEntity>)info.GetValue("_poscorrectionCargoDischargeSetupType", typeof(EntityCollection<POSCorrectionCargoDischargeSetupEntity>));
				_pOSCorrectionCargoDischargeSetupAttributes = (EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>)info.GetValue("_pOSCorrectionCargoDischargeSetupAttributes", typeof(EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>));
				_pOSDigitalNoonVerificationResponses = (EntityCollection<POSDigitalNoonVerificationResponseEntity>)info.GetValue("_pOSDigitalNoonVerificationResponses", typeof(EntityCollection<POSDigitalNoonVerificationResponseEntity>));
				_poseventFuelCorrectionAttributeCategory = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)info.GetValue("_poseventFuelCorrectionAttributeCategory", typeof(EntityCollection<POSEventFuelCorrectionAttributeEntity>));
				_poseventFuelCorrectionAttributesContainerConsumptionType = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)info.GetValue("_poseventFuelCorrectionAttributesContainerConsumptionType", typeof(EntityCollection<POSEventFuelCorrectionAttributeEntity>));
				_poseventFuelCorrectionAttributesCorrectionType = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)info.GetValue("_poseventFuelCorrectionAttributesCorrectionType", typeof(EntityCollection<POSEventFuelCorrectionAttributeEntity>));
				_poseventFuelCorrectionAttributesFuelType = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)info.GetValue("_poseventFuelCorrectionAttributesFuelType", typeof(EntityCollection<POSEventFuelCorrectionAttributeEntity>));
				_poseventFuelCorrectionAttributeUnit = (EntityCollection<POSEventFuelCorrectionAttributeEntity>)info.GetValue("_poseventFuelCorrectionAttributeUnit", typeof(EntityCollection<POSEventFuelCorrectionAttributeEntity>));
				_poseventFuelCorrectionDataCorrectionType = (EntityCollection<POSEventFuelCorrectionDataEntity>)info.GetValue("_poseventFuelCorrectionDataCorrectionType", typeof(EntityCollection<POSEventFuelCorrectionDataEntity>));
				_poseventFuelCorrectionDataFuelType = (EntityCollection<POSEventFuelCorrectionDataEntity>)info.GetValue("_poseventFuelCorrectionDataFuelType", typeof(EntityCollection<POSEventFuelCorrectionDataEntity>));
				_poseventFuelCorrectionDataReason = (EntityCollection<POSEventFuelCorrectionDataEntity>)info.GetValue("_poseventFuelCorrectionDataReason", typeof(EntityCollection<POSEventFuelCorrectionDataEntity>));
				_poseventFuelCorrectionDataUnit = (EntityCollection<POSEventFuelCorrectionDataEntity>)info.GetValue("_poseventFuelCorrectionDataUnit", typeof(EntityCollection<POSEventFuelCorrectionDataEntity>));
				_pOSSeaBreakAttributeDatas = (EntityCollection<POSSeaBreakAttributeDataEntity>)info.GetValue("_pOSSeaBreakAttributeDatas", typeof(EntityCollection<POSSeaBreakAttributeDataEntity>));
				_pOSSeaPassageExtraInfos = (EntityCollection<POSSeaPassageExtraInfoEntity>)info.GetValue("_pOSSeaPassageExtraInfos", typeof(EntityCollection<POSSeaPassageExtraInfoEntity>));
				_pOSVesselFuelCorrectionTypeMappings = (EntityCollection<POSVesselFuelCorrectionTypeMappingEntity>)info.GetValue("_pOSVesselFuelCorrectionTypeMappings", typeof(EntityCollection<POSVesselFuelCorrectionTypeMappingEntity>));
				_pOSVesselPrimaryCharterDetails = (EntityCollection<POSVesselPrimaryCharterDetailEntity>)info.GetValue("_pOSVesselPrimaryCharterDetails", typeof(EntityCollection<POSVesselPrimaryCharterDetailEntity>));
				_pOSVoyageOrderConsumptions = (EntityCollection<POSVoyageOrderConsumptionEntity>)info.GetValue("_pOSVoyageOrderConsumptions", typeof(EntityCollection<POSVoyageOrderConsumptionEntity>));
				// Runs last, after every collection field in this branch has been assigned, and
				// receives the instance returned by FieldInfoProviderSingleton.GetInstance.
				// Keeping it after the reads means the fix-up sees the restored collections.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	}
}
