namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetail'.<br />
	/// 
	/// </summary>
	public partial class CrewPersonalDetailEntity : global::EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
	{
		/// <summary> Gets the CrewApprovalMemoEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewApprovalMemoEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewApprovalMemoEntity> CrewApprovalMemos
		{
			// The collection is created on first read and stored in the field passed by ref. Later
			// reads return that same instance, so changes to it stay with this entity. The string
			// names the navigator on the related entity that points back here. Every getter in
			// this class passes the same two flags, true and false, so keep a new getter
			// consistent with them unless it needs different behaviour.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewApprovalMemoEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewApprovalMemoEntityFactory>("CrewPersonalDetail", true, false, ref _crewApprovalMemos); }
		}
		/// <summary> Gets the CrewAssignmentEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentEntity> CrewAssignments
		{
			// Same pattern as CrewApprovalMemos. The factory type argument must be the factory for
			// the element type, and the ref field must be the one used only by this property.
			// Sharing a field between two properties would make both return one list.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentEntityFactory>("CrewPersonalDetail", true, false, ref _crewAssignments); }
		}
		/// <summary> Gets the CrewAssignmentNotificationEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentNotificationEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentNotificationEntity> CrewAssignmentNotifications
		{
			// Uses its own backing field, _crewAssignmentNotifications, and the default
			// "CrewPersonalDetail" navigator.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAssignmentNotificationEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAssignmentNotificationEntityFactory>("CrewPersonalDetail", true, false, ref _crewAssignmentNotifications); }
		}
		/// <summary> Gets the CrewAttributeValueEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeValueEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeValueEntity> CrewAttributeValues
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAttributeValueEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAttributeValueEntityFactory>("CrewPersonalDetail", true, false, ref _crewAttributeValues); }
		}
		/// <summary> Gets the CrewAvailabilityNotificationEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationEntity> CrwavailabilityNotifications
		{
			// The property and field are spelled "Crwavailability" while the element type is
			// CrewAvailabilityNotificationEntity. Callers bind to this property name, so keep it
			// as it stands.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAvailabilityNotificationEntityFactory>("CrewPersonalDetail", true, false, ref _crwavailabilityNotifications); }
		}
		/// <summary> Gets the CrewAvailabilityNotificationHistoryEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationHistoryEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationHistoryEntity> CrwavailabilityNotificationHistories
		{
			// Like CrwavailabilityNotifications, the property name keeps the "Crw" spelling and
			// differs from the element type name.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewAvailabilityNotificationHistoryEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAvailabilityNotificationHistoryEntityFactory>("CrewPersonalDetail", true, false, ref _crwavailabilityNotificationHistories); }
		}
		/// <summary> Gets the CrewCentralisedRequestEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestEntity> CrewCentralisedRequests
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCentralisedRequestEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCentralisedRequestEntityFactory>("CrewPersonalDetail", true, false, ref _crewCentralisedRequests); }
		}
		/// <summary> Gets the CrewCompatibilityEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCompatibilityEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCompatibilityEntity> CrewCompatibilities
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewCompatibilityEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewCompatibilityEntityFactory>("CrewPersonalDetail", true, false, ref _crewCompatibilities); }
		}
		/// <summary> Gets the CrewContactDetailEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactDetailEntity> CrewContactDetails
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactDetailEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactDetailEntityFactory>("CrewPersonalDetail", true, false, ref _crewContactDetails); }
		}
		/// <summary> Gets the CrewContactHistoryEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactHistoryEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactHistoryEntity> CrewContactHistories
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactHistoryEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactHistoryEntityFactory>("CrewPersonalDetail", true, false, ref _crewContactHistories); }
		}
		/// <summary> Gets the CrewContactsScheduledEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactsScheduledEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactsScheduledEntity> CrewContactsScheduleds
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContactsScheduledEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContactsScheduledEntityFactory>("CrewPersonalDetail", true, false, ref _crewContactsScheduleds); }
		}
		/// <summary> Gets the CrewDebriefingEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDebriefingEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDebriefingEntity> CrewDebriefings
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDebriefingEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDebriefingEntityFactory>("CrewPersonalDetail", true, false, ref _crewDebriefings); }
		}
		/// <summary> Gets the CrewDetailsChangeLogEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDetailsChangeLogEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDetailsChangeLogEntity> CrewDetailsChangeLogs
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDetailsChangeLogEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDetailsChangeLogEntityFactory>("CrewPersonalDetail", true, false, ref _crewDetailsChangeLogs); }
		}
		/// <summary> Gets the CrewDocsHistoryEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocsHistoryEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocsHistoryEntity> CrewDocsHistories
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocsHistoryEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocsHistoryEntityFactory>("CrewPersonalDetail", true, false, ref _crewDocsHistories); }
		}
		/// <summary> Gets the CrewDocumentEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentEntity> CrewDocuments
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory>("CrewPersonalDetail", true, false, ref _crewDocuments); }
		}
		/// <summary> Gets the CrewDocumentMarlinsEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity> CrewDocumentMarlins
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewDocumentMarlinsEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentMarlinsEntityFactory>("CrewPersonalDetail", true, false, ref _crewDocumentMarlins); }
		}
		/// <summary> Gets the CrewIncompatibleCompanyEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleCompanyEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleCompanyEntity> CrewIncompatibleCompanies
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleCompanyEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibleCompanyEntityFactory>("CrewPersonalDetail", true, false, ref _crewIncompatibleCompanies); }
		}
		/// <summary> Gets the CrewIncompatibleCrewEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleCrewEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleCrewEntity> CrewIncompatibleCrews
		{
			// This collection is linked through "CrewPersonalDetail"; the same entity type also
			// fills CrewIncompatibleCrews1 through "CrewPersonalDetail1".
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleCrewEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibleCrewEntityFactory>("CrewPersonalDetail", true, false, ref _crewIncompatibleCrews); }
		}
		/// <summary> Gets the CrewIncompatibleCrewEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleCrewEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleCrewEntity> CrewIncompatibleCrews1
		{
			// This collection holds the same entity type as CrewIncompatibleCrews, but it is
			// filled through the "CrewPersonalDetail1" navigator rather than "CrewPersonalDetail".
			// A CrewIncompatibleCrewEntity therefore refers to this entity through two separate
			// relations. Swapping the two names would put each row in the other collection. Keep
			// this backing field apart from _crewIncompatibleCrews so the two never share one
			// list.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleCrewEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibleCrewEntityFactory>("CrewPersonalDetail1", true, false, ref _crewIncompatibleCrews1); }
		}
		/// <summary> Gets the CrewIncompatibleOfficeEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleOfficeEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleOfficeEntity> CrewIncompatibleOffices
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleOfficeEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibleOfficeEntityFactory>("CrewPersonalDetail", true, false, ref _crewIncompatibleOffices); }
		}
		/// <summary> Gets the CrewIncompatibleVesselEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleVesselEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleVesselEntity> CrewIncompatibleVessels
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleVesselEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibleVesselEntityFactory>("CrewPersonalDetail", true, false, ref _crewIncompatibleVessels); }
		}
		/// <summary> Gets the CrewIncompatibleVesselTypeEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleVesselTypeEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleVesselTypeEntity> CrewIncompatibleVesselTypes
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewIncompatibleVesselTypeEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewIncompatibleVesselTypeEntityFactory>("CrewPersonalDetail", true, false, ref _crewIncompatibleVesselTypes); }
		}
		/// <summary> Gets the CrewInterviewDetailEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewInterviewDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewInterviewDetailEntity> CrewInterviewDetails
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewInterviewDetailEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewInterviewDetailEntityFactory>("CrewPersonalDetail", true, false, ref _crewInterviewDetails); }
		}
		/// <summary> Gets the CrewMarketingContactPreferenceEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMarketingContactPreferenceEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMarketingContactPreferenceEntity> CrewMarketingContactPreferences
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMarketingContactPreferenceEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarketingContactPreferenceEntityFactory>("CrewPersonalDetail", true, false, ref _crewMarketingContactPreferences); }
		}
		/// <summary> Gets the CrewMarketingServicePreferenceEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMarketingServicePreferenceEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMarketingServicePreferenceEntity> CrewMarketingServicePreferences
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMarketingServicePreferenceEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMarketingServicePreferenceEntityFactory>("CrewPersonalDetail", true, false, ref _crewMarketingServicePreferences); }
		}
		/// <summary> Gets the CrewMedicalHistoryEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMedicalHistoryEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMedicalHistoryEntity> CrewMedicalHistories
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMedicalHistoryEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMedicalHistoryEntityFactory>("CrewPersonalDetail", true, false, ref _crewMedicalHistories); }
		}
		/// <summary> Gets the CrewMemoEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMemoEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMemoEntity> CrewMemos
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMemoEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMemoEntityFactory>("CrewPersonalDetail", true, false, ref _crewMemos); }
		}
		/// <summary> Gets the CrewMisconductEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMisconductEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMisconductEntity> CrewMisconducts
		{
			// This collection is linked through "CrewPersonalDetail"; CrewMisconducts1 holds the
			// same type through the other navigator.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMisconductEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMisconductEntityFactory>("CrewPersonalDetail", true, false, ref _crewMisconducts); }
		}
		/// <summary> Gets the CrewMisconductEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMisconductEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMisconductEntity> CrewMisconducts1
		{
			// This is a second CrewMisconductEntity collection, linked through the
			// "CrewPersonalDetail1" navigator. CrewMisconducts uses "CrewPersonalDetail". The same
			// misconduct row can appear here, in CrewMisconducts, or in both, depending on which
			// of its two references points at this entity. It has its own backing field,
			// _crewMisconducts1, so clearing or refetching one collection leaves the other
			// untouched.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMisconductEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMisconductEntityFactory>("CrewPersonalDetail1", true, false, ref _crewMisconducts1); }
		}
		/// <summary> Gets the CrewMobilisationCheckListHeaderEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobilisationCheckListHeaderEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobilisationCheckListHeaderEntity> CrewMobilisationCheckListHeaders
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMobilisationCheckListHeaderEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobilisationCheckListHeaderEntityFactory>("CrewPersonalDetail", true, false, ref _crewMobilisationCheckListHeaders); }
		}
		/// <summary> Gets the CrewPayrollCardEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPayrollCardEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPayrollCardEntity> CrewPayrollCards
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPayrollCardEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayrollCardEntityFactory>("CrewPersonalDetail", true, false, ref _crewPayrollCards); }
		}
		/// <summary> Gets the CrewPersonalDetailsExtentionEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsExtentionEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsExtentionEntity> CrewPersonalDetailsExtentions
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailsExtentionEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsExtentionEntityFactory>("CrewPersonalDetail", true, false, ref _crewPersonalDetailsExtentions); }
		}
		/// <summary> Gets the CrewPersonalEducationDetailEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalEducationDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalEducationDetailEntity> CrewPersonalEducationDetails
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalEducationDetailEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalEducationDetailEntityFactory>("CrewPersonalDetail", true, false, ref _crewPersonalEducationDetails); }
		}
		/// <summary> Gets the CrewPersonalNoteEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalNoteEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalNoteEntity> CrewPersonalNotes
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalNoteEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalNoteEntityFactory>("CrewPersonalDetail", true, false, ref _crewPersonalNotes); }
		}
		/// <summary> Gets the CrewPlanningDataEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningDataEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningDataEntity> CrwplanningDatas
		{
			// The property is named CrwplanningDatas, although the element type is
			// CrewPlanningDataEntity. The backing field _crwplanningDatas follows the property
			// name.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningDataEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningDataEntityFactory>("CrewPersonalDetail", true, false, ref _crwplanningDatas); }
		}
		/// <summary> Gets the CrewPlanningHistoryEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningHistoryEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningHistoryEntity> CrewPlanningHistories
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningHistoryEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningHistoryEntityFactory>("CrewPersonalDetail", true, false, ref _crewPlanningHistories); }
		}
		/// <summary> Gets the CrewPlanRestrictHistoryEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanRestrictHistoryEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanRestrictHistoryEntity> CrewPlanRestrictHistories
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanRestrictHistoryEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanRestrictHistoryEntityFactory>("CrewPersonalDetail", true, false, ref _crewPlanRestrictHistories); }
		}
		/// <summary> Gets the CrewPolicyAccessKeyEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyAccessKeyEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyAccessKeyEntity> CrewPolicyAccessKeys
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyAccessKeyEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyAccessKeyEntityFactory>("CrewPersonalDetail", true, false, ref _crewPolicyAccessKeys); }
		}
		/// <summary> Gets the CrewPolicyAssignmentEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyAssignmentEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyAssignmentEntity> CrewPolicyAssignments
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPolicyAssignmentEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyAssignmentEntityFactory>("CrewPersonalDetail", true, false, ref _crewPolicyAssignments); }
		}
		/// <summary> Gets the CrewPreviousExperienceEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPreviousExperienceEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPreviousExperienceEntity> CrewPreviousExperiences
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPreviousExperienceEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPreviousExperienceEntityFactory>("CrewPersonalDetail", true, false, ref _crewPreviousExperiences); }
		}
		/// <summary> Gets the CrewProcessedExperienceEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewProcessedExperienceEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewProcessedExperienceEntity> CrewProcessedExperiences
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewProcessedExperienceEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewProcessedExperienceEntityFactory>("CrewPersonalDetail", true, false, ref _crewProcessedExperiences); }
		}
		/// <summary> Gets the CrewRestrictedFleetMappingEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRestrictedFleetMappingEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRestrictedFleetMappingEntity> CrewRestrictedFleetMappings
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRestrictedFleetMappingEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRestrictedFleetMappingEntityFactory>("CrewPersonalDetail", true, false, ref _crewRestrictedFleetMappings); }
		}
		/// <summary> Gets the CrewServiceDetailEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity> CrewServiceDetails
		{
			// This collection is linked through "CrewPersonalDetail". Rows linked as reliever go
			// to CrewServiceDetailReliever instead.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory>("CrewPersonalDetail", true, false, ref _crewServiceDetails); }
		}
		/// <summary> Gets the CrewServiceDetailEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity> CrewServiceDetailReliever
		{
			// This collection holds CrewServiceDetailEntity rows whose
			// "CrewPersonalDetailReliever" navigator points at this entity. CrewServiceDetails
			// holds rows linked through "CrewPersonalDetail". The navigator name, not the element
			// type, decides which collection a row joins. A change to this string has to match the
			// navigator name on CrewServiceDetailEntity.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory>("CrewPersonalDetailReliever", true, false, ref _crewServiceDetailReliever); }
		}
		/// <summary> Gets the CrewServiceEventEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceEventEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceEventEntity> CrewServiceEvents
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceEventEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceEventEntityFactory>("CrewPersonalDetail", true, false, ref _crewServiceEvents); }
		}
		/// <summary> Gets the CrewServiceTrackingEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity> CrewServiceTrackings
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory>("CrewPersonalDetail", true, false, ref _crewServiceTrackings); }
		}
		/// <summary> Gets the CrewTrainingNeedEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTrainingNeedEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTrainingNeedEntity> CrewTrainingNeeds
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTrainingNeedEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingNeedEntityFactory>("CrewPersonalDetail", true, false, ref _crewTrainingNeeds); }
		}
		/// <summary> Gets the CrewTravelMainEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelMainEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelMainEntity> CrewTravelMains
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelMainEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory>("CrewPersonalDetail", true, false, ref _crewTravelMains); }
		}
		/// <summary> Gets the CrewTravelTrackerEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelTrackerEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelTrackerEntity> CrewTravelTrackers
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelTrackerEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelTrackerEntityFactory>("CrewPersonalDetail", true, false, ref _crewTravelTrackers); }
		}
		/// <summary> Gets the CrewWorkingListEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWorkingListEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWorkingListEntity> CrewWorkingLists
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWorkingListEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewWorkingListEntityFactory>("CrewPersonalDetail", true, false, ref _crewWorkingLists); }
		}
		/// <summary> Gets the CRWAirportDetailEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWAirportDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWAirportDetailEntity> CRWAirportDetails
		{
			// The element type uses the CRW prefix, but the navigator name is still
			// "CrewPersonalDetail", like the other collections here.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWAirportDetailEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWAirportDetailEntityFactory>("CrewPersonalDetail", true, false, ref _cRWAirportDetails); }
		}
		/// <summary> Gets the CRWCadetProgramDetailEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWCadetProgramDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWCadetProgramDetailEntity> CRWCadetProgramDetails
		{
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWCadetProgramDetailEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWCadetProgramDetailEntityFactory>("CrewPersonalDetail", true, false, ref _cRWCadetProgramDetails); }
		}
		/// <summary> Gets the CrwNTBRReasonEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonEntity> Crwntbrreasons
		{
			// The property name Crwntbrreasons is lower-cased compared with the element type
			// CrwNTBRReasonEntity. Callers bind to this exact name.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwNTBRReasonEntityFactory>("CrewPersonalDetail", true, false, ref _crwntbrreasons); }
		}
		/// <summary> Gets the CRWPersonalDetailsForeignEntity collection stored in this entity, with the contained entity initialized with the specified startup settings and whether to fetch the collection if it is empty.</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWPersonalDetailsForeignEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWPersonalDetailsForeignEntity> CRWPersonalDetailsForeigns
		{
			// This is the last related collection. Any new one-to-many relation added to this
			// entity needs its own property, factory type argument, navigator name and backing
			// field, following the same pattern.
			get { return this.GetOrCreateEntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWPersonalDetailsForeignEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWPersonalDetailsForeignEntityFactory>("CrewPersonalDetail", true, false, ref _cRWPersonalDetailsForeigns); }
		}
	}
}
