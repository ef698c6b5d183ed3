/*
 * Gives a crew personal detail record its navigators to related entities in the LLBLGen Pro model:
 * read-only collection properties for rows that refer back to this record, and single-entity
 * properties for records this one refers to. Each collection getter passes its backing field by
 * ref to GetOrCreateEntityCollection on the base class. It also passes a factory type and the name
 * of the navigator on the element type that points back here, so the collection can be built on
 * demand and stored in that field. Each single-entity getter returns its field directly. Each
 * single-entity setter branches on IsDeserializing: during deserialization it calls the matching
 * SetupSync method, and otherwise it calls SetSingleRelatedEntityNavigator with the names of both
 * ends of the relation.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Gets a collection of related entities of type 'CrwPromotionHeaderEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPromotionHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPromotionHeaderEntity> CrwPromotionHeaders
		{
			// The generic arguments give the element type and its factory, and the string names
			// the navigator on CrwPromotionHeaderEntity that points back to this record.
			// _crwPromotionHeaders goes in by ref so the helper can store a created collection in
			// the field itself rather than in a copy.
			get { return GetOrCreateEntityCollection<CrwPromotionHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPromotionHeaderEntityFactory>("CrewPersonalDetail", true, false, ref _crwPromotionHeaders); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CrwrecruitmentTrackingEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrecruitmentTrackingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrecruitmentTrackingEntity> CrwrecruitmentTrackings
		{
			// This is the same call shape with the element type, factory and field swapped. The
			// string stays "CrewPersonalDetail" because it names the property on
			// CrwrecruitmentTrackingEntity, not a member of this class.
			get { return GetOrCreateEntityCollection<CrwrecruitmentTrackingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwrecruitmentTrackingEntityFactory>("CrewPersonalDetail", true, false, ref _crwrecruitmentTrackings); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CrwRequirementCandidateEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity> CrwRequirementCandidates
		{
			// The factory type is handed to the helper beside the element type, so both generic
			// arguments must name CrwRequirementCandidateEntity and its own factory.
			get { return GetOrCreateEntityCollection<CrwRequirementCandidateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementCandidateEntityFactory>("CrewPersonalDetail", true, false, ref _crwRequirementCandidates); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CRWSeafarerNotificationEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWSeafarerNotificationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWSeafarerNotificationEntity> CRWSeafarerNotifications
		{
			// The element type appears both in TypeContainedAttribute and in the generic
			// arguments. When editing, keep both equal to CRWSeafarerNotificationEntity, because
			// reflection-based consumers read the attribute to learn the contained type.
			get { return GetOrCreateEntityCollection<CRWSeafarerNotificationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWSeafarerNotificationEntityFactory>("CrewPersonalDetail", true, false, ref _cRWSeafarerNotifications); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CrwseagullCmpTestEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwseagullCmpTestEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwseagullCmpTestEntity> CrwseagullCmpTests
		{
			// The two flags after the navigator name are true and false in every collection getter
			// of this class. _crwseagullCmpTests is therefore set up exactly like its neighbours,
			// and only the element type, factory and field differ.
			get { return GetOrCreateEntityCollection<CrwseagullCmpTestEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwseagullCmpTestEntityFactory>("CrewPersonalDetail", true, false, ref _crwseagullCmpTests); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CrwwaiverEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwwaiverEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwwaiverEntity> Crwwaivers
		{
			// There is no setter, so callers change the related waivers by adding to or removing
			// from the returned collection. The collection object itself can't be replaced through
			// this property.
			get { return GetOrCreateEntityCollection<CrwwaiverEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwwaiverEntityFactory>("CrewPersonalDetail", true, false, ref _crwwaivers); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CRWOBAppraisalEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalEntity> CRWOBAppraisals
		{
			// Like every navigator here this property is virtual. An override that skips the
			// helper call would also skip the by-ref write into _cRWOBAppraisals.
			get { return GetOrCreateEntityCollection<CRWOBAppraisalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory>("CrewPersonalDetail", true, false, ref _cRWOBAppraisals); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CRWOBAppraisalCommentsDetailEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalCommentsDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalCommentsDetailEntity> CRWOBAppraisalCommentsDetails
		{
			// The field passed by ref must be the one that belongs to this relation. Passing
			// another property's field would make two navigators read and fill the same
			// collection.
			get { return GetOrCreateEntityCollection<CRWOBAppraisalCommentsDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalCommentsDetailEntityFactory>("CrewPersonalDetail", true, false, ref _cRWOBAppraisalCommentsDetails); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CRWOBCrewMidTermReviewEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewMidTermReviewEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewMidTermReviewEntity> CRWOBCrewMidTermReviews
		{
			// The by-ref field is _cRWOBCrewMidTermReviews, and the helper is told that each
			// CRWOBCrewMidTermReviewEntity reaches this record through its "CrewPersonalDetail"
			// navigator.
			get { return GetOrCreateEntityCollection<CRWOBCrewMidTermReviewEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewMidTermReviewEntityFactory>("CrewPersonalDetail", true, false, ref _cRWOBCrewMidTermReviews); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CRWOBCrewObjectivesHistoryEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewObjectivesHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewObjectivesHistoryEntity> CRWOBCrewObjectivesHistories
		{
			// The property name is plural but the element type is
			// CRWOBCrewObjectivesHistoryEntity. The helper uses only the type arguments, the
			// navigator string and the by-ref field _cRWOBCrewObjectivesHistories.
			get { return GetOrCreateEntityCollection<CRWOBCrewObjectivesHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewObjectivesHistoryEntityFactory>("CrewPersonalDetail", true, false, ref _cRWOBCrewObjectivesHistories); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CRWOBJoiningBriefEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBJoiningBriefEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBJoiningBriefEntity> CRWOBJoiningBriefs
		{
			// The navigator is matched by string, not checked by the compiler. If the back
			// reference on CRWOBJoiningBriefEntity is renamed, this argument must change with it.
			get { return GetOrCreateEntityCollection<CRWOBJoiningBriefEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBJoiningBriefEntityFactory>("CrewPersonalDetail", true, false, ref _cRWOBJoiningBriefs); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CRWOBTeamCrewDetailEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamCrewDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamCrewDetailEntity> CRWOBTeamCrewDetails
		{
			// The storage field is _cRWOBTeamCrewDetails, paired with
			// CRWOBTeamCrewDetailEntityFactory in the same call.
			get { return GetOrCreateEntityCollection<CRWOBTeamCrewDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamCrewDetailEntityFactory>("CrewPersonalDetail", true, false, ref _cRWOBTeamCrewDetails); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'VesDrillCampaignCrewListEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesDrillCampaignCrewListEntity> VesDrillCampaignCrewLists
		{
			// VesDrillCampaignCrewListEntity is wired the same way as the CRW collections: its own
			// factory, the back navigator "CrewPersonalDetail", and its own field
			// _vesDrillCampaignCrewLists.
			get { return GetOrCreateEntityCollection<VesDrillCampaignCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesDrillCampaignCrewListEntityFactory>("CrewPersonalDetail", true, false, ref _vesDrillCampaignCrewLists); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'EnvmanAdvnotificationheaderEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAdvnotificationheaderEntity> EnvmanAdvnotificationheaders
		{
			// The element type and its factory share the stem EnvmanAdvnotificationheader, so a
			// rename of that entity has to update both type arguments and the
			// TypeContainedAttribute together.
			get { return GetOrCreateEntityCollection<EnvmanAdvnotificationheaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAdvnotificationheaderEntityFactory>("CrewPersonalDetail", true, false, ref _envmanAdvnotificationheaders); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'EnvmanInadportheaderEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanInadportheaderEntity> EnvmanInadportheaders
		{
			// Most collections here use the same back navigator name. That does not clash, because
			// each string is resolved on a different element type, here
			// EnvmanInadportheaderEntity.
			get { return GetOrCreateEntityCollection<EnvmanInadportheaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInadportheaderEntityFactory>("CrewPersonalDetail", true, false, ref _envmanInadportheaders); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'EnvmanOilheaderEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilheaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOilheaderEntity> EnvmanOilheaders
		{
			// The storage field is _envmanOilheaders, paired with EnvmanOilheaderEntityFactory.
			get { return GetOrCreateEntityCollection<EnvmanOilheaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory>("CrewPersonalDetail", true, false, ref _envmanOilheaders); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'CrewSafetyMomentEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewSafetyMomentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewSafetyMomentEntity> CrewSafetyMoments
		{
			// The navigator name is a string literal, not a nameof expression. Renaming the back
			// reference on CrewSafetyMomentEntity would still compile but would no longer match
			// this name.
			get { return GetOrCreateEntityCollection<CrewSafetyMomentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewSafetyMomentEntityFactory>("CrewPersonalDetail", true, false, ref _crewSafetyMoments); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'HotelDefectCrewListEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectCrewListEntity> HotelDefectCrewLists
		{
			// This is the first of four HotelDefect collections in a row. Each has its own element
			// type, factory and field, with _hotelDefectCrewLists used here.
			get { return GetOrCreateEntityCollection<HotelDefectCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectCrewListEntityFactory>("CrewPersonalDetail", true, false, ref _hotelDefectCrewLists); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'HotelDefectEquipmentServiceLogEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectEquipmentServiceLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectEquipmentServiceLogEntity> HotelDefectEquipmentServiceLogs
		{
			// The factory generic argument is the only place the helper learns which concrete
			// factory to use for HotelDefectEquipmentServiceLogEntity.
			get { return GetOrCreateEntityCollection<HotelDefectEquipmentServiceLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectEquipmentServiceLogEntityFactory>("CrewPersonalDetail", true, false, ref _hotelDefectEquipmentServiceLogs); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'HotelDefectTaskBreakDownEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectTaskBreakDownEntity> HotelDefectTaskBreakDowns
		{
			// HotelDefect, Jsa and Moc each have a task breakdown collection. They are separate
			// element types with separate fields, so _hotelDefectTaskBreakDowns holds only
			// HotelDefectTaskBreakDownEntity rows.
			get { return GetOrCreateEntityCollection<HotelDefectTaskBreakDownEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectTaskBreakDownEntityFactory>("CrewPersonalDetail", true, false, ref _hotelDefectTaskBreakDowns); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'HotelDefectWorkOrderEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			// Work order rows use the usual "CrewPersonalDetail" back navigator, with
			// _hotelDefectWorkOrders as storage.
			get { return GetOrCreateEntityCollection<HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("CrewPersonalDetail", true, false, ref _hotelDefectWorkOrders); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'JsaCrewListEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity> JsaCrewLists
		{
			// JsaCrewListEntity relates to this record through one navigator only. Contrast this
			// with the two JsaJobDetailEntity collections just below.
			get { return GetOrCreateEntityCollection<JsaCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory>("CrewPersonalDetail", true, false, ref _jsaCrewLists); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'JsaJobDetailEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity> JsaJobDetails
		{
			// This is the first of two collections of JsaJobDetailEntity. It follows the element's
			// "CrewPersonalDetail" navigator and is stored in _jsaJobDetails.
			get { return GetOrCreateEntityCollection<JsaJobDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory>("CrewPersonalDetail", true, false, ref _jsaJobDetails); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'JsaJobDetailEntity' for the work authority relation.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity> JsaJobDetailsWorkAuthority
		{
			// The element type and factory are the same as for JsaJobDetails, but the navigator is
			// "CrewPersonalDetailWorkAuthority" and the field is _jsaJobDetailsWorkAuthority. A
			// job detail can therefore point at crew records through two relations that are kept
			// apart. Reusing either the other string or the other field here would hand the helper
			// the other relation's navigator name or storage.
			get { return GetOrCreateEntityCollection<JsaJobDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory>("CrewPersonalDetailWorkAuthority", true, false, ref _jsaJobDetailsWorkAuthority); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'JsaTaskBreakDownEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaTaskBreakDownEntity> JsaTaskBreakDowns
		{
			// This collection returns to the ordinary "CrewPersonalDetail" navigator, for
			// JsaTaskBreakDownEntity, with storage in _jsaTaskBreakDowns.
			get { return GetOrCreateEntityCollection<JsaTaskBreakDownEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaTaskBreakDownEntityFactory>("CrewPersonalDetail", true, false, ref _jsaTaskBreakDowns); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'MocCrewListEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocCrewListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocCrewListEntity> MocCrewLists
		{
			// MocCrewListEntity uses the same flags and back navigator as the other
			// single-relation collections.
			get { return GetOrCreateEntityCollection<MocCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocCrewListEntityFactory>("CrewPersonalDetail", true, false, ref _mocCrewLists); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'MocTaskBreakDownEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocTaskBreakDownEntity> MocTaskBreakDowns
		{
			// The MocTaskBreakDownEntity rows go in _mocTaskBreakDowns. This collection is
			// independent of the HotelDefect and Jsa task breakdown collections despite the
			// similar names.
			get { return GetOrCreateEntityCollection<MocTaskBreakDownEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocTaskBreakDownEntityFactory>("CrewPersonalDetail", true, false, ref _mocTaskBreakDowns); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'PrlCrewArEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlCrewArEntity> PrlCrewArs
		{
			// The mixed casing Prl and PRL in nearby names is part of the type and field names as
			// written. Each must be spelled exactly that way to resolve; _prlCrewArs is used here.
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory>("CrewPersonalDetail", true, false, ref _prlCrewArs); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'PRLLeavesEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLLeavesEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLLeavesEntity> PRLLeaves
		{
			// The property is named PRLLeaves with no extra plural suffix, matching the field
			// _pRLLeaves and the element type PRLLeavesEntity.
			get { return GetOrCreateEntityCollection<PRLLeavesEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLLeavesEntityFactory>("CrewPersonalDetail", true, false, ref _pRLLeaves); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'PRLPeriodCrewAllowanceDetailEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity> PRLPeriodCrewAllowanceDetails
		{
			// The PRLPeriodCrewAllowanceDetailEntity rows are kept in
			// _pRLPeriodCrewAllowanceDetails, with the factory of the same stem.
			get { return GetOrCreateEntityCollection<PRLPeriodCrewAllowanceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory>("CrewPersonalDetail", true, false, ref _pRLPeriodCrewAllowanceDetails); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'PrlPeriodExtraCrewTranHeaderEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewTranHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewTranHeaderEntity> PrlPeriodExtraCrewTranHeaders
		{
			// The storage field is _prlPeriodExtraCrewTranHeaders. The back navigator on
			// PrlPeriodExtraCrewTranHeaderEntity is "CrewPersonalDetail", like its PRL neighbours.
			get { return GetOrCreateEntityCollection<PrlPeriodExtraCrewTranHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodExtraCrewTranHeaderEntityFactory>("CrewPersonalDetail", true, false, ref _prlPeriodExtraCrewTranHeaders); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'PRLPeriodHeaderEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodHeaderEntity> PRLPeriodHeaders
		{
			// The PRLPeriodHeaderEntity rows are stored in _pRLPeriodHeaders.
			get { return GetOrCreateEntityCollection<PRLPeriodHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodHeaderEntityFactory>("CrewPersonalDetail", true, false, ref _pRLPeriodHeaders); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'PRLPeriodTranHeaderEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity> PRLPeriodTranHeaders
		{
			// The PRLPeriodTranHeaderEntity rows are stored in _pRLPeriodTranHeaders, paired with
			// PRLPeriodTranHeaderEntityFactory.
			get { return GetOrCreateEntityCollection<PRLPeriodTranHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory>("CrewPersonalDetail", true, false, ref _pRLPeriodTranHeaders); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'PPMLandingFormDetailEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity> PPMLandingFormDetails
		{
			// The PPMLandingFormDetailEntity collection uses the shared flags and back navigator,
			// with _pPMLandingFormDetails as storage.
			get { return GetOrCreateEntityCollection<PPMLandingFormDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory>("CrewPersonalDetail", true, false, ref _pPMLandingFormDetails); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'RiskAssessmentVesselChecklistCrewEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentVesselChecklistCrewEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RiskAssessmentVesselChecklistCrewEntity> RiskAssessmentVesselChecklistCrews
		{
			// The RiskAssessmentVesselChecklistCrewEntity rows are stored in
			// _riskAssessmentVesselChecklistCrews.
			get { return GetOrCreateEntityCollection<RiskAssessmentVesselChecklistCrewEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RiskAssessmentVesselChecklistCrewEntityFactory>("CrewPersonalDetail", true, false, ref _riskAssessmentVesselChecklistCrews); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'UserTaskDetailEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDetailEntity> UserTaskDetails
		{
			// The UserTaskDetailEntity collection is stored by ref in _userTaskDetails.
			get { return GetOrCreateEntityCollection<UserTaskDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory>("CrewPersonalDetail", true, false, ref _userTaskDetails); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'InspectionEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InspectionEntity> Inspections
		{
			// InspectionEntity rows reach this record through their "CrewPersonalDetail" navigator
			// and are kept in _inspections.
			get { return GetOrCreateEntityCollection<InspectionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InspectionEntityFactory>("CrewPersonalDetail", true, false, ref _inspections); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'POSPortPlanningActivityEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity> POSPortPlanningActivities
		{
			// The property name ends in "Activities" while the element type is
			// POSPortPlanningActivityEntity; the field is _pOSPortPlanningActivities.
			get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory>("CrewPersonalDetail", true, false, ref _pOSPortPlanningActivities); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'POSDigitalNoonVerificationResponseEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSDigitalNoonVerificationResponseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponses
		{
			// The POSDigitalNoonVerificationResponseEntity rows are kept in
			// _pOSDigitalNoonVerificationResponses.
			get { return GetOrCreateEntityCollection<POSDigitalNoonVerificationResponseEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSDigitalNoonVerificationResponseEntityFactory>("CrewPersonalDetail", true, false, ref _pOSDigitalNoonVerificationResponses); }
		}
		/// <summary>
		/// Gets a collection of related entities of type 'WorkAndRestMasterListEntity'.
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkAndRestMasterListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkAndRestMasterListEntity> WorkAndRestMasterLists
		{
			// This is the last collection navigator. The properties below hold one related entity
			// in a plain field, not a collection obtained through the helper.
			get { return GetOrCreateEntityCollection<WorkAndRestMasterListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestMasterListEntityFactory>("CrewPersonalDetail", true, false, ref _workAndRestMasterLists); }
		}
		/// <summary>
		/// Gets / sets related entity of type 'CompanyEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company
		{
			// The getter returns whatever _company holds, including null. Nothing is created on
			// demand, unlike the collections above.
			get { return _company; }
			// The setter accepts null as well as an entity and forwards the value unchanged to
			// whichever branch runs.
			set
			{
				// While the entity is being deserialized, the navigator helper is bypassed.
				// Restoring an object graph therefore goes through SetupSyncCompany instead.
				if(this.IsDeserializing)
				{
					this.SetupSyncCompany(value);
				}
				else
				{
					// The helper receives the new value, the inverse name "CrewPersonalDetails" on
					// CompanyEntity, this side's name "Company" and the current _company. For
					// example, changing Company from Y to X passes both X and the Y being
					// replaced.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "Company", _company, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CompanyEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company1
		{
			get { return _company1; }
			set
			{
				if(this.IsDeserializing)
				{
					// Each numbered Company reference has its own SetupSync method. Calling
					// SetupSyncCompany here would restore the wrong relation.
					this.SetupSyncCompany1(value);
				}
				else
				{
					// The suffix 1 on both strings ties this reference to CompanyEntity's
					// "CrewPersonalDetails1". That keeps it apart from Company, Company2 and
					// Company3, which all target the same entity type.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails1", "Company1", _company1, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CompanyEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company2
		{
			get { return _company2; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCompany2(value);
				}
				else
				{
					// "CrewPersonalDetails2" and "Company2" must stay paired. Copying another
					// numbered reference's strings would hand the helper that relation's names.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails2", "Company2", _company2, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CompanyEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company3
		{
			get { return _company3; }
			set
			{
				if(this.IsDeserializing)
				{
					// Deserialization restores Company3 through its own SetupSyncCompany3,
					// matching the field _company3 that the getter reads.
					this.SetupSyncCompany3(value);
				}
				else
				{
					// The inverse name "CrewPersonalDetails3" and own name "Company3" follow the
					// same numbering rule as the other numbered Company references.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails3", "Company3", _company3, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CompanyEntity' acting as coordinating office.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity CompanyCoordinatingOffice
		{
			get { return _companyCoordinatingOffice; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCompanyCoordinatingOffice(value);
				}
				else
				{
					// The inverse name "CrewPersonalDetailCoordinatingOffice" has no plural s,
					// unlike the numbered Company references. It is passed exactly as spelled.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailCoordinatingOffice", "CompanyCoordinatingOffice", _companyCoordinatingOffice, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CompanyEntity' for direct employment.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity CompanyDirectEmployment
		{
			get { return _companyDirectEmployment; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCompanyDirectEmployment(value);
				}
				else
				{
					// The inverse name is "CrewPersonalDetailDirectEmployment" and the current
					// value passed is _companyDirectEmployment, not one of the numbered company
					// fields.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailDirectEmployment", "CompanyDirectEmployment", _companyDirectEmployment, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CompanyEntity' acting as third party agent.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity CompanyThirdPartyAgent
		{
			get { return _companyThirdPartyAgent; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCompanyThirdPartyAgent(value);
				}
				else
				{
					// Here the inverse name "CrewPersonalDetailsThirdPartyAgent" does carry the
					// plural s. The current value given is _companyThirdPartyAgent.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetailsThirdPartyAgent", "CompanyThirdPartyAgent", _companyThirdPartyAgent, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CountryEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCountry(value);
				}
				else
				{
					// Country reuses the inverse name "CrewPersonalDetails" already used by
					// Company. The two do not clash, because this one is resolved on
					// CountryEntity.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "Country", _country, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CountryEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CountryEntity Country1
		{
			get { return _country1; }
			set
			{
				if(this.IsDeserializing)
				{
					// Country1 has its own SetupSyncCountry1, so each numbered country reference
					// is restored separately during deserialization.
					this.SetupSyncCountry1(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails1", "Country1", _country1, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CountryEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CountryEntity Country2
		{
			get { return _country2; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCountry2(value);
				}
				else
				{
					// "CrewPersonalDetails2" appears for both Company2 and Country2. Each is tied
					// to a different related type, and the own name "Country2" with _country2
					// keeps this call separate.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails2", "Country2", _country2, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CrewTrainingMatrixTemplateEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTrainingMatrixTemplateEntity CrewTrainingMatrixTemplate
		{
			get { return _crewTrainingMatrixTemplate; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewTrainingMatrixTemplate(value);
				}
				else
				{
					// The current value passed is _crewTrainingMatrixTemplate, so the helper sees
					// the template being replaced alongside the new one.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CrewBoilerSuitEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewBoilerSuitEntity CrwboilerSuit1
		{
			get { return _crwboilerSuit1; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrwboilerSuit1(value);
				}
				else
				{
					// The property and field carry the suffix 1 while the type is
					// CrewBoilerSuitEntity. The own-name string must be "CrwboilerSuit1" as
					// written, suffix included.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "CrwboilerSuit1", _crwboilerSuit1, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CrewCommunicationTypeEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCommunicationTypeEntity CrewCommunicationType
		{
			get { return _crewCommunicationType; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewCommunicationType(value);
				}
				else
				{
					// CrewCommunicationType follows the plain pattern, with the inverse
					// "CrewPersonalDetails" on CrewCommunicationTypeEntity and current value
					// _crewCommunicationType.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "CrewCommunicationType", _crewCommunicationType, true);
				}
			}
		}
		/// <summary>
		/// Gets / sets related entity of type 'CrewPlanningPoolEntity'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningPoolEntity CrewPlanningPool
		{
			get { return _crewPlanningPool; }
			set
			{
				if(this.IsDeserializing)
				{
					// During deserialization the value goes only to SetupSyncCrewPlanningPool; the
					// navigator helper is not called on this path.
					this.SetupSyncCrewPlanningPool(value);
				}
				else
				{
					// Every reference setter passes its arguments in one order: new value, inverse
					// name, own name, current field, then true. Keep that order when editing any
					// of these calls, as with _crewPlanningPool here.
					this.SetSingleRelatedEntityNavigator(value, "CrewPersonalDetails", "CrewPlanningPool", _crewPlanningPool, true);
				}
			}
		}
	}
}
