namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'VesselCharacteristics'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesselCharacteristicsEntity : CommonEntityBase // __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private CrwsrvCompanyEntity _crwsrvCompany;
		private MstMainEngineEntity _mstMainEngine;
		private VesMEPowerUnitTypeEntity _vesMEPowerUnitType;
		private VesselWageGroupTypeEntity _vesselWageGroupType;
		private VesselEntity _vessel;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		public string GetErrorForField(string keyName)
		{
			// The per-field error dictionary may be null before any error has been set. In that
			// case every field is reported as valid.
			if (this.DataErrorInfoErrorsPerField == null)
			{
				return null;
			}
			
			// Field names are looked up exactly as passed. A name with no stored error returns
			// null, not an empty string.
			if (this.DataErrorInfoErrorsPerField.ContainsKey(keyName))
			{
				return this.DataErrorInfoErrorsPerField[keyName];
			}
			else
			{
				// No error message for PropertyName
				return null; // PropertyName is valid
			}
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	    /// <summary>
	    /// All names of relations to other entities, as they are defined in the VesselCharacteristicsEntity Entity Model. This can be used for convenience purposes.</summary>
        public static class MemberNames
        {
			/// <summary>Member name CrwsrvCompany.</summary>
			public static readonly string CrwsrvCompany = "CrwsrvCompany";
			/// <summary>Member name MstMainEngine.</summary>
			public static readonly string MstMainEngine = "MstMainEngine";
			/// <summary>Member name VesMEPowerUnitType.</summary>
			public static readonly string VesMEPowerUnitType = "VesMEPowerUnitType";
			/// <summary>Member name VesselWageGroupType.</summary>
			public static readonly string VesselWageGroupType = "VesselWageGroupType";
			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
        }

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
        static VesselCharacteristicsEntity()
        {
			// Runs once per type, before any instance exists. Every entity of this type shares the
			// same dictionaries.
			SetupCustomPropertyHashtables();
        }

    	/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
        public static VesselCharacteristicsRelations Relations { get { return new VesselCharacteristicsRelations(); } }
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}  }
		/// <summary> The fields custom properties for this entity type.</summary>
		public static  Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary> The fields custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}  }

		/// <summary> Returns a new IPrefetchPathElement object which contains an include object for fetching the related entity for the navigator related to field CrwsrvCompany<br/><br/></summary>
		/// <remarks>Used by prefetch path logic only.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrwsrvCompany { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwsrvCompanyEntityFactory)))), (IEntityRelation)GetRelationsForField("CrwsrvCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwsrvCompanyEntity, 0, null, null, null, null, "CrwsrvCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Returns a new IPrefetchPathElement object which contains an include object for fetching the related entity for the navigator related to field MstMainEngine<br/><br/></summary>
		/// <remarks>Used by prefetch path logic only.</remarks>
		public static IPrefetchPathElement2 PrefetchPathMstMainEngine { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MstMainEngineEntityFactory)))), (IEntityRelation)GetRelationsForField("MstMainEngine")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MstMainEngineEntity, 0, null, null, null, null, "MstMainEngine", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Returns a new IPrefetchPathElement object which contains an include object for fetching the related entity for the navigator related to field VesMEPowerUnitType<br/><br/></summary>
		/// <remarks>Used by prefetch path logic only.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesMEPowerUnitType { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesMEPowerUnitTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("VesMEPowerUnitType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesMEPowerUnitTypeEntity, 0, null, null, null, null, "VesMEPowerUnitType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Returns a new IPrefetchPathElement object which contains an include object for fetching the related entity for the navigator related to field VesselWageGroupType<br/><br/></summary>
		/// <remarks>Used by prefetch path logic only.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselWageGroupType { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselWageGroupTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("VesselWageGroupType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, 0, null, null, null, null, "VesselWageGroupType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Returns a new IPrefetchPathElement object which contains an include object for fetching the related entity for the navigator related to field Vessel<br/><br/></summary>
		/// <remarks>Used by prefetch path logic only.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		
		/// <summary>Initializes a new instance of the <see cref="VesselCharacteristicsEntity"/> class.</summary>
		public VesselCharacteristicsEntity() : base("VesselCharacteristicsEntity")
		{
			// No validator and no fields are passed, so a fresh field set is created and the
			// entity starts as new.
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselCharacteristicsEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity creation code. Consumers of the API should not call this ctor directly.</remarks>
		public VesselCharacteristicsEntity(IEntityFields2 fields) : base("VesselCharacteristicsEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="VesselCharacteristicsEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesselCharacteristicsEntity</param>
		public VesselCharacteristicsEntity(IValidator validator) : base("VesselCharacteristicsEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselCharacteristicsEntity"/> class.</summary>
		/// <param name="vcsId">PK value for VesselCharacteristics which data should be fetched into this VesselCharacteristics object</param>
		public VesselCharacteristicsEntity(System.String vcsId) : base("VesselCharacteristicsEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it goes through the normal field change
			// tracking.
			this.VcsId = vcsId;
		}
		/// <summary>Initializes a new instance of the <see cref="VesselCharacteristicsEntity"/> class.</summary>
		/// <param name="vcsId">PK value for VesselCharacteristics which data should be fetched into this VesselCharacteristics object</param>
		/// <param name="validator">The custom validator object for this VesselCharacteristicsEntity</param>
		public VesselCharacteristicsEntity(System.String vcsId, IValidator validator) : base("VesselCharacteristicsEntity")
		{
			InitClassEmpty(validator, null);
			this.VcsId = vcsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselCharacteristicsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
			if(SerializationHelper.Optimization != SerializationOptimization.Optimized)
			{
				_crwsrvCompany = (CrwsrvCompanyEntity)info.GetValue("_crwsrvCompany", typeof(CrwsrvCompanyEntity));
				if(_crwsrvCompany!=null)
				{
					// The AfterSave handler is re-attached because event subscriptions do not
					// survive serialization.
					_crwsrvCompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_mstMainEngine = (MstMainEngineEntity)info.GetValue("_mstMainEngine", typeof(MstMainEngineEntity));
				if(_mstMainEngine!=null)
				{
					_mstMainEngine.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesMEPowerUnitType = (VesMEPowerUnitTypeEntity)info.GetValue("_vesMEPowerUnitType", typeof(VesMEPowerUnitTypeEntity));
				if(_vesMEPowerUnitType!=null)
				{
					_vesMEPowerUnitType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselWageGroupType = (VesselWageGroupTypeEntity)info.GetValue("_vesselWageGroupType", typeof(VesselWageGroupTypeEntity));
				if(_vesselWageGroupType!=null)
				{
					_vesselWageGroupType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup must run after all related fields are restored, so the field data
				// matches this entity type's field layout.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AfterFixup
				// __LLBLGENPRO_USER_CODE_REGION_END			
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AfterOptimizedDeserialization
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary>Performs the desync setup when a FK field has changed. The related entity is detached from this entity,
		/// so it will re-fetch using the new FK value the next time it's requested.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed foreign key drops the matching related entity without clearing the new key
			// value. The next fetch then uses the new key instead of the stale object.
			switch((VesselCharacteristicsFieldIndex)fieldIndex)
			{
				case VesselCharacteristicsFieldIndex.CsyId:
					DesetupSyncCrwsrvCompany(true, false);
					break;
				case VesselCharacteristicsFieldIndex.MmcId:
					DesetupSyncMstMainEngine(true, false);
					break;
				case VesselCharacteristicsFieldIndex.MstId:
					DesetupSyncVesMEPowerUnitType(true, false);
					break;
				case VesselCharacteristicsFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesselCharacteristicsFieldIndex.VwgId:
					DesetupSyncVesselWageGroupType(true, false);
					break;
				// Fields that are not foreign keys fall through to the base unchanged.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrwsrvCompany":
					this.CrwsrvCompany = (CrwsrvCompanyEntity)entity;
					break;
				case "MstMainEngine":
					this.MstMainEngine = (MstMainEngineEntity)entity;
					break;
				case "VesMEPowerUnitType":
					this.VesMEPowerUnitType = (VesMEPowerUnitTypeEntity)entity;
					break;
				case "VesselWageGroupType":
					this.VesselWageGroupType = (VesselWageGroupTypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets a  RelationCollection object with all the relations of the Entity with other Entities </summary>
		/// <returns>RelationCollection object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a  RelationCollection object with all the relations of the Entity with other Entities </summary>
		/// <returns>RelationCollection object</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrwsrvCompany":
					toReturn.Add(Relations.CrwsrvCompanyEntityUsingCsyId);
					break;
				case "MstMainEngine":
					toReturn.Add(Relations.MstMainEngineEntityUsingMmcId);
					break;
				case "VesMEPowerUnitType":
					toReturn.Add(Relations.VesMEPowerUnitTypeEntityUsingMstId);
					break;
				case "VesselWageGroupType":
					toReturn.Add(Relations.VesselWageGroupTypeEntityUsingVwgId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks the one-way relations of this entity for the property specified.</summary>
		/// <returns>True if the check of the base class succeeds, as this entity defines no one-way relations</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity has no one-way relations of its own, so the result is whatever the base
			// check returns.
			return ((base.CheckOneWayRelations(propertyName)) && numberOfOneWayRelations == 0);
		}
		
		/// <summary>Sets the member entity reference of this entity to the member entity passed in as new related entity</summary>
		/// <param name="relatedEntity">Entity to use as the related entity</param>
		/// <param name="fieldName">Name of the field which has the mapping for the reference</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrwsrvCompany":
					SetupSyncCrwsrvCompany(relatedEntity);
					break;
				case "MstMainEngine":
					SetupSyncMstMainEngine(relatedEntity);
					break;
				case "VesMEPowerUnitType":
					SetupSyncVesMEPowerUnitType(relatedEntity);
					break;
				case "VesselWageGroupType":
					SetupSyncVesselWageGroupType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the member entity reference of this entity to the member entity passed in as related entity. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field which has the mapping for the reference</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting from the related side resets this entity's foreign key, but does not
			// signal back. Signalling back would loop.
			switch(fieldName)
			{
				case "CrwsrvCompany":
					DesetupSyncCrwsrvCompany(false, true);
					break;
				case "MstMainEngine":
					DesetupSyncMstMainEngine(false, true);
					break;
				case "VesMEPowerUnitType":
					DesetupSyncVesMEPowerUnitType(false, true);
					break;
				case "VesselWageGroupType":
					DesetupSyncVesselWageGroupType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;

				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this Entity via a depending relation.</summary>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>Used in relation with FetchUsingUniqueConstraint, which needs an ordered graph</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity's key through a loaded reference, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities related to this Entity via a dependent relation.</summary>
		/// <returns>Collection with the related entities</returns>
		/// <remarks>Used in relation with FetchUsingUniqueConstraint, which needs an ordered graph</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Entities this record points to through its foreign keys are listed here, so they can
			// be saved before this one. A null reference is simply left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crwsrvCompany != null)
			{
				toReturn.Add(this._crwsrvCompany);
			}
			if(this._mstMainEngine != null)
			{
				toReturn.Add(this._mstMainEngine);
			}
			if(this._vesMEPowerUnitType != null)
			{
				toReturn.Add(this._vesMEPowerUnitType);
			}
			if(this._vesselWageGroupType != null)
			{
				toReturn.Add(this._vesselWageGroupType);
			}
			if(this._vessel != null)
			{
				toReturn.Add(this._vessel);
			}

			return toReturn;
		}



		/// <summary>Gets a list of all entities directly or indirectly related to this Entity.</summary>
		/// <returns>Collection with the entities found.</returns>
		/// <remarks>Only member collections which are currenlty populated are traversed, to avoid lazy-loading.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Populate the collections queue for building the multiple dimensional graph with traveling the directed graph in depth-first order.
		/// Also handle 1:1 entity relation use-cases where circular references exist.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Only member collections which are currently populated are included</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Merge V4 single dimension entity lists into V5 fully populated entity graph.
		/// Also handle 1:1 entity relation use-cases where circular references exist.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if there are any populated collections, working with Isolated Serialization</summary>
		/// <returns>True if any member entity collection is populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var hasMembers = base.HasPopulatedMemberEntityCollections();
			return hasMembers;
		}

		/// <summary>Populate entity collections based on conditional graph logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Only member collections which are currently populated are included</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity.</summary>
		/// <returns>A set of name-value pair</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All five names are always present as keys. An unloaded relation appears with a null
			// value rather than being left out.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrwsrvCompany", _crwsrvCompany);
			toReturn.Add("MstMainEngine", _mstMainEngine);
			toReturn.Add("VesMEPowerUnitType", _vesMEPowerUnitType);
			toReturn.Add("VesselWageGroupType", _vesselWageGroupType);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for holding the CustomProperty objects and the MemberNamesTypes object </summary>
        private static void SetupCustomPropertyHashtables()
        {
			// Each field gets its own empty property table. Lookups by any field name listed here
			// succeed even though no properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CsyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MmcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsAlcoholProhibited", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsCargoGearDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsContractingCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsCrewSuperUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsDailyFuelConsump", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsEexi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsElectricalLoad", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsEnergyEfficiencyDesignIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsIncinerator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsMcrrevolution", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsMepower", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNcrrevolution", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNewDailyFuelConsump", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNewElectricalLoad", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNewMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNewMcrrevolution", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNewNcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNewNcrrevolution", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNewServiceSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsNoOfEngines", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsOdme", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsOilyWaterSeparator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsRpm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsServiceSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsShipAtBerth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsUmsfitted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsUmsworking", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsVesProfileType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwgId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crwsrvCompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwsrvCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crwsrvCompany, new PropertyChangedEventHandler(OnCrwsrvCompanyPropertyChanged), "CrwsrvCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.CrwsrvCompanyEntityUsingCsyIdStatic, true, signalRelatedEntity, "VesselCharacteristics", resetFKFields, new int[] { (int)VesselCharacteristicsFieldIndex.CsyId } );		
			_crwsrvCompany = null;
		}
		
		/// <summary>setups the sync logic for member _crwsrvCompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwsrvCompany(IEntityCore relatedEntity)
		{
			// A reference check, so assigning the same instance keeps the existing event wiring
			// and leaves the foreign key untouched.
			if(_crwsrvCompany!=relatedEntity)
			{		
				// The old entity is detached and the foreign key reset before the new one is
				// attached. A null relatedEntity leaves the relation empty with a reset foreign
				// key.
				DesetupSyncCrwsrvCompany(true, true);
				_crwsrvCompany = (CrwsrvCompanyEntity)relatedEntity;
				// The empty string array means no fields of the related entity are copied back
				// into this one when it changes.
				base.PerformSetupSyncRelatedEntity(_crwsrvCompany, new PropertyChangedEventHandler( OnCrwsrvCompanyPropertyChanged ), "CrwsrvCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.CrwsrvCompanyEntityUsingCsyIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Called when a property of a referenced _crwsrvCompany changes value. </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnCrwsrvCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _mstMainEngine</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMstMainEngine(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_mstMainEngine, new PropertyChangedEventHandler(OnMstMainEnginePropertyChanged), "MstMainEngine", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.MstMainEngineEntityUsingMmcIdStatic, true, signalRelatedEntity, "VesselCharacteristics", resetFKFields, new int[] { (int)VesselCharacteristicsFieldIndex.MmcId } );		
			_mstMainEngine = null;
		}
		
		/// <summary>setups the sync logic for member _mstMainEngine</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMstMainEngine(IEntityCore relatedEntity)
		{
			if(_mstMainEngine!=relatedEntity)
			{		
				DesetupSyncMstMainEngine(true, true);
				_mstMainEngine = (MstMainEngineEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_mstMainEngine, new PropertyChangedEventHandler( OnMstMainEnginePropertyChanged ), "MstMainEngine", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.MstMainEngineEntityUsingMmcIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Called when a property of a referenced _mstMainEngine changes value. </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnMstMainEnginePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _vesMEPowerUnitType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesMEPowerUnitType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesMEPowerUnitType, new PropertyChangedEventHandler(OnVesMEPowerUnitTypePropertyChanged), "VesMEPowerUnitType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.VesMEPowerUnitTypeEntityUsingMstIdStatic, true, signalRelatedEntity, "VesselCharacteristics", resetFKFields, new int[] { (int)VesselCharacteristicsFieldIndex.MstId } );		
			_vesMEPowerUnitType = null;
		}
		
		/// <summary>setups the sync logic for member _vesMEPowerUnitType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesMEPowerUnitType(IEntityCore relatedEntity)
		{
			if(_vesMEPowerUnitType!=relatedEntity)
			{		
				DesetupSyncVesMEPowerUnitType(true, true);
				_vesMEPowerUnitType = (VesMEPowerUnitTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesMEPowerUnitType, new PropertyChangedEventHandler( OnVesMEPowerUnitTypePropertyChanged ), "VesMEPowerUnitType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.VesMEPowerUnitTypeEntityUsingMstIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Called when a property of a referenced _vesMEPowerUnitType changes value. </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesMEPowerUnitTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _vesselWageGroupType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselWageGroupType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselWageGroupType, new PropertyChangedEventHandler(OnVesselWageGroupTypePropertyChanged), "VesselWageGroupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, signalRelatedEntity, "VesselCharacteristics", resetFKFields, new int[] { (int)VesselCharacteristicsFieldIndex.VwgId } );		
			_vesselWageGroupType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselWageGroupType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselWageGroupType(IEntityCore relatedEntity)
		{
			if(_vesselWageGroupType!=relatedEntity)
			{		
				DesetupSyncVesselWageGroupType(true, true);
				_vesselWageGroupType = (VesselWageGroupTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesselWageGroupType, new PropertyChangedEventHandler( OnVesselWageGroupTypePropertyChanged ), "VesselWageGroupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.VesselWageGroupTypeEntityUsingVwgIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Called when a property of a referenced _vesselWageGroupType changes value. </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselWageGroupTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// On the Vessel side the paired member is named "VesselCharacteristic", singular. The
			// other relations use "VesselCharacteristics", so the name must stay as written.
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselCharacteristic", resetFKFields, new int[] { (int)VesselCharacteristicsFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCharacteristicsRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
				
		/// <summary>Called when a property of a referenced _vessel changes value. </summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCharacteristicsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in are used as given. Only a null argument creates a new field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

        /// <summary>Creates from the current Entity Fields object a templateobject which represents a filter on a unique index, which is defined in this Entity. Used for optimized concurrency checking.</summary>
		/// <returns>Predicate expression which filters on the unique constraint on VesId</returns>

		public IPredicateExpression ConstructFilterForUCVesId()
		{
			IPredicateExpression filter = new PredicateExpression();

			// The filter matches on the current VesId value. Because VesId is unique, at most one
			// row can match, and a null VesId compares against null.
			filter.Add(VesselCharacteristicsFields.VesId == this.Fields[(int)VesselCharacteristicsFieldIndex.VesId].CurrentValue);
			return filter;
		}

		/// <summary>Returns all relations of this entity, including hierarchical relations.</summary>
		/// <returns>A list of relationobjects</returns>
		/// <remarks>This method is used when deleting this entity, when TargetPerEntity inheritance is used.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCharacteristicsRelations().GetAllRelations();
		}
		#region Included Code

		#endregion
		
		#region Custom Property Hashtable Setup
		#endregion

		#region Included Code

		#endregion

	    #region Custom DataAccess Code
	    // __LLBLGENPRO_USER_CODE_REGION_START CustomDataAccessCode

	    /// <summary>Gets a predicate bucket which filters the related CrwsrvCompany on its PK,
	    /// using the FK value of this entity.</summary>
        /// <returns>A relation predicate bucket.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCrwsrvCompany()
	    {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            
            // The filter uses the current CsyId. If the foreign key is null, the bucket compares
            // the related key against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwsrvCompanyFields.CsyId, null, ComparisonOperator.Equal, this.CsyId));
            
            return bucket;
	    }

	    /// <summary>Gets a predicate bucket which filters the related MstMainEngine on its PK,
	    /// using the FK value of this entity.</summary>
        /// <returns>A relation predicate bucket.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMstMainEngine()
	    {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MstMainEngineFields.MmcId, null, ComparisonOperator.Equal, this.MmcId));
            
            return bucket;
	    }

	    /// <summary>Gets a predicate bucket which filters the related VesMEPowerUnitType on its PK,
	    /// using the FK value of this entity.</summary>
        /// <returns>A relation predicate bucket.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVesMEPowerUnitType()
	    {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesMEPowerUnitTypeFields.MstId, null, ComparisonOperator.Equal, this.MstId));
            
            return bucket;
	    }

	    /// <summary>Gets a predicate bucket which filters the related VesselWageGroupType on its PK,
	    /// using the FK value of this entity.</summary>
        /// <returns>A relation predicate bucket.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVesselWageGroupType()
	    {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselWageGroupTypeFields.VwgId, null, ComparisonOperator.Equal, this.VwgId));
            
            return bucket;
	    }

	    /// <summary>Gets a predicate bucket which filters the related Vessel on its PK,
	    /// using the FK value of this entity.</summary>
        /// <returns>A relation predicate bucket.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVessel()
	    {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
            
            return bucket;
	    }

	    // __LLBLGENPRO_USER_CODE_REGION_END
	    #endregion

		#region Custom EntityFactory Code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityFactoryCode
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls reuse one instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCharacteristicsEntityFactory));
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Included Code

		#endregion

		#region ISerializable Members

		/// <summary>Serializes this entity into the passed in SerializationInfo object</summary>
		/// <param name="info">SerializationInfo to save to</param>
		/// <param name="context">Streaming context</param>
		/// <exception cref="System.Runtime.Serialization.SerializationException">When the entire graph can't be serialized or the entity is new and is in an hierarchy structure</exception>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Optimized)
			{
				// An entity marked for deletion is written without its related entities.
				// Deserializing it does not bring back a graph that is being removed.
				info.AddValue("_crwsrvCompany", (!this.MarkedForDeletion?_crwsrvCompany:null));
				info.AddValue("_mstMainEngine", (!this.MarkedForDeletion?_mstMainEngine:null));
				info.AddValue("_vesMEPowerUnitType", (!this.MarkedForDeletion?_vesMEPowerUnitType:null));
				info.AddValue("_vesselWageGroupType", (!this.MarkedForDeletion?_vesselWageGroupType:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo_AFTER_base
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Generic Property Members used for Property Mapping Functionality

		/// <summary> The CsyId property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String CsyId
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.CsyId, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.CsyId, value); }
		}

		/// <summary> The MmcId property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String MmcId
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.MmcId, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.MmcId, value); }
		}

		/// <summary> The MstId property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String MstId
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.MstId, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.MstId, value); }
		}

		/// <summary> The Rowguid property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCharacteristicsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.Rowguid, value); }
		}

		/// <summary> The VcsAlcoholProhibited property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Byte> VcsAlcoholProhibited
		{
			get { return (Nullable<System.Byte>)GetValue((int)VesselCharacteristicsFieldIndex.VcsAlcoholProhibited, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsAlcoholProhibited, value); }
		}

		/// <summary> The VcsCargoGearDetails property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String VcsCargoGearDetails
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.VcsCargoGearDetails, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsCargoGearDetails, value); }
		}

		/// <summary> The VcsContractingCompany property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String VcsContractingCompany
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.VcsContractingCompany, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsContractingCompany, value); }
		}

		/// <summary> The VcsCrewSuperUserId property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String VcsCrewSuperUserId
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.VcsCrewSuperUserId, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsCrewSuperUserId, value); }
		}

		/// <summary> The VcsDailyFuelConsump property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsDailyFuelConsump
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsDailyFuelConsump, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsDailyFuelConsump, value); }
		}

		/// <summary> The VcsEexi property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsEexi
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsEexi, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsEexi, value); }
		}

		/// <summary> The VcsElectricalLoad property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsElectricalLoad
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsElectricalLoad, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsElectricalLoad, value); }
		}

		/// <summary> The VcsEnergyEfficiencyDesignIndex property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsEnergyEfficiencyDesignIndex
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsEnergyEfficiencyDesignIndex, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsEnergyEfficiencyDesignIndex, value); }
		}

		/// <summary> The VcsId property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String VcsId
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.VcsId, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsId, value); }
		}

		/// <summary> The VcsIncinerator property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsIncinerator
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsIncinerator, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsIncinerator, value); }
		}

		/// <summary> The VcsMcr property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsMcr
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsMcr, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsMcr, value); }
		}

		/// <summary> The VcsMcrrevolution property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsMcrrevolution
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsMcrrevolution, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsMcrrevolution, value); }
		}

		/// <summary> The VcsMepower property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsMepower
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsMepower, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsMepower, value); }
		}

		/// <summary> The VcsNcr property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsNcr
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNcr, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNcr, value); }
		}

		/// <summary> The VcsNcrrevolution property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsNcrrevolution
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNcrrevolution, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNcrrevolution, value); }
		}

		/// <summary> The VcsNewDailyFuelConsump property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsNewDailyFuelConsump
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNewDailyFuelConsump, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNewDailyFuelConsump, value); }
		}

		/// <summary> The VcsNewElectricalLoad property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsNewElectricalLoad
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNewElectricalLoad, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNewElectricalLoad, value); }
		}

		/// <summary> The VcsNewMcr property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsNewMcr
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNewMcr, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNewMcr, value); }
		}

		/// <summary> The VcsNewMcrrevolution property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsNewMcrrevolution
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNewMcrrevolution, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNewMcrrevolution, value); }
		}

		/// <summary> The VcsNewNcr property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsNewNcr
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNewNcr, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNewNcr, value); }
		}

		/// <summary> The VcsNewNcrrevolution property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsNewNcrrevolution
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNewNcrrevolution, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNewNcrrevolution, value); }
		}

		/// <summary> The VcsNewServiceSpeed property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsNewServiceSpeed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNewServiceSpeed, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNewServiceSpeed, value); }
		}

		/// <summary> The VcsNoOfEngines property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsNoOfEngines
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsNoOfEngines, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsNoOfEngines, value); }
		}

		/// <summary> The VcsOdme property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsOdme
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsOdme, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsOdme, value); }
		}

		/// <summary> The VcsOilyWaterSeparator property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsOilyWaterSeparator
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsOilyWaterSeparator, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsOilyWaterSeparator, value); }
		}

		/// <summary> The VcsRpm property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsRpm
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsRpm, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsRpm, value); }
		}

		/// <summary> The VcsServiceSpeed property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Int32> VcsServiceSpeed
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCharacteristicsFieldIndex.VcsServiceSpeed, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsServiceSpeed, value); }
		}

		/// <summary> The VcsShipAtBerth property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Decimal> VcsShipAtBerth
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCharacteristicsFieldIndex.VcsShipAtBerth, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsShipAtBerth, value); }
		}

		/// <summary> The VcsUmsfitted property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Boolean> VcsUmsfitted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCharacteristicsFieldIndex.VcsUmsfitted, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsUmsfitted, value); }
		}

		/// <summary> The VcsUmsworking property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual Nullable<System.Boolean> VcsUmsworking
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCharacteristicsFieldIndex.VcsUmsworking, false); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsUmsworking, value); }
		}

		/// <summary> The VcsUpdatedBy property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String VcsUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.VcsUpdatedBy, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsUpdatedBy, value); }
		}

		/// <summary> The VcsUpdatedOn property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.DateTime VcsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselCharacteristicsFieldIndex.VcsUpdatedOn, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsUpdatedOn, value); }
		}

		/// <summary> The VcsVesProfileType property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String VcsVesProfileType
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.VcsVesProfileType, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VcsVesProfileType, value); }
		}

		/// <summary> The VesId property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VesId, value); }
		}

		/// <summary> The VwgId property of the Entity VesselCharacteristics<br/><br/></summary>
		public virtual System.String VwgId
		{
			get { return (System.String)GetValue((int)VesselCharacteristicsFieldIndex.VwgId, true); }
			set	{ SetValue((int)VesselCharacteristicsFieldIndex.VwgId, value); }
		}

		/// <summary> Related entity of type 'CrwsrvCompany', using property 'CrwsrvCompany'<br/><br/></summary>
		[Browsable(false)]
		public virtual CrwsrvCompanyEntity CrwsrvCompany
		{
			get { return _crwsrvCompany; }
			set
			{
				// While deserializing, the sync is wired directly, because the base navigator
				// logic expects a fully built graph.
				if(this.IsDeserializing)
				{
					SetupSyncCrwsrvCompany(value);
				}
				else
				{
					// Outside deserialization the base handles unlinking the previous entity and
					// syncing the CsyId foreign key.
					base.SetSingleRelatedEntityNavigator(value, "VesselCharacteristics", "CrwsrvCompany", _crwsrvCompany, true); 
				}
			}
		}

		/// <summary> Related entity of type 'MstMainEngine', using property 'MstMainEngine'<br/><br/></summary>
		[Browsable(false)]
		public virtual MstMainEngineEntity MstMainEngine
		{
			get { return _mstMainEngine; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMstMainEngine(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesselCharacteristics", "MstMainEngine", _mstMainEngine, true); 
				}
			}
		}

		/// <summary> Related entity of type 'VesMEPowerUnitType', using property 'VesMEPowerUnitType'<br/><br/></summary>
		[Browsable(false)]
		public virtual VesMEPowerUnitTypeEntity VesMEPowerUnitType
		{
			get { return _vesMEPowerUnitType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesMEPowerUnitType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesselCharacteristics", "VesMEPowerUnitType", _vesMEPowerUnitType, true); 
				}
			}
		}

		/// <summary> Related entity of type 'VesselWageGroupType', using property 'VesselWageGroupType'<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselWageGroupTypeEntity VesselWageGroupType
		{
			get { return _vesselWageGroupType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselWageGroupType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesselCharacteristics", "VesselWageGroupType", _vesselWageGroupType, true); 
				}
			}
		}

		/// <summary> Related entity of type 'Vessel', using property 'Vessel'<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					// During deserialization the pairing on the Vessel side is restored by name,
					// without the usual change notifications.
					SetupSyncVessel(value);
					// do the following to make sure the setter is called at deserialization, to trigger to paired entity counterpart
					CallSetRelatedEntityDuringDeserialization(value, "VesselCharacteristic");
				}
				else
				{
					// Clearing the navigator also resets the VesId foreign key. PropertyChanged is
					// raised only if a vessel was actually detached.
					if(value==null)
					{
						bool alreadyHasValue = (_vessel!=null);
						DesetupSyncVessel(true, true);
						if(alreadyHasValue)
						{
							OnPropertyChanged("Vessel");
						}
					}
					else
					{
						// Assigning the same vessel again does nothing. This avoids re-pairing and
						// an endless back-and-forth between the two sides of the one-to-one link.
						if(_vessel != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "VesselCharacteristic");
							// The vessel side is told first, then this side is wired up. Both ends
							// then point at each other before any handlers run.
							SetupSyncVessel(value);
						}
					}
				}
			}
		}




		#endregion
		#region Custom Entity property code

		/// <summary>Gets the InheritanceInfoProviderInstance of the actual entity, based on the entity hierarchy</summary>
		/// <remarks>To be used in conjunction with the property InheritanceHierarchyType</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			// This entity is not part of an inheritance hierarchy, so no subtype handling applies.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>
		/// Indicates whether this entity is a subType of another entity
		/// </summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get
			{
				return false;
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCharacteristicsEntity; }
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		#region Additional Data properties

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMembers

		private void CreateValidationRules()
		{
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Implement any initialization routines that your entity or base entities require.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// Rules are registered after the base initialization, so every constructor path,
			// including the one that sets VcsId, has an empty rule set until CreateValidationRules
			// adds entries.
			CreateValidationRules();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized_1
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateAdditionalMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Additional Data properties

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMembers_Properties

		#endregion

		/// <summary>
		/// Delegate event raised when the IsValidEntity property is changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets the IsValidEntity property that indicates if entity validation has PASSED OR FAILED.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change. Repeated validations with the
				// same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;

					// Signal whichever consumer(s) cares about an IsValidEntity change event
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Validate all your rules in your entity here. Current implementation.
		/// - Iterates through the validation rules registered in CreateValidationRules
		///   where a key is the property name of the entity that is being validated.
		/// </summary>
		/// <returns>True if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Go through validation rules available in our collection and check whether
			// we have a valid or delegated rule.
			// When an invalid rule is found we add the specific error message applicable to that
			// specific rule to the entity set of data error info errors per field...
			foreach (var rule in _validationRules)
			{
				// Each rule returns null or empty when it passes, and otherwise an error message.
				// A rule that throws aborts validation and, through OnBeforeEntitySave, the save.
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored under the rule's key, which is expected to be a property
					// name. The false argument is passed through to the base as it stands.
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the failing property lets bound controls re-read
					// the error for that field.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity comes from the whole error dictionary, not just from the rules run here.
			// Errors set earlier, for example through SetRelatedEntityFieldError, also make the
			// entity invalid. Errors are never cleared in this method.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			// With no registered rules and no stored errors, this always returns true.
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved once per save, but the current user is read again for
			// every matching field.
			var iContextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
		    // Fields are matched by name suffix, not by index. Any field whose name ends in
		    // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix. Here
		    // that means VcsUpdatedBy and VcsUpdatedOn.
		    foreach(var fieldName in Fields.GetFieldNames())
		    {
				// Creation fields are stamped only while the entity is new. Saving an
				// already-persisted entity never overwrites who or when it was created.
				if (IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null into a field that may require a value.
						if (iContextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = iContextUserService.GetCurrentUser().UserId;
					}
				 
					if(fieldName.EndsWith("CreatedOn"))
					{
						// The timestamp is taken per field using local time. Two stamped fields in
						// one save can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}  
				}

				// The update stamps apply to both new and existing entities. A new row therefore
				// gets both creation and update values.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if (iContextUserService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = iContextUserService.GetCurrentUser().UserId;					
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
	    }
		/// <summary>
		/// Configures the entity to bypass setting of the audit fields during saves in the repository
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Actions to perform before entity save operation. Entities are validated and 
		/// audit fields are populated in these operations.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is present before auditing and
			// validation.
			base.OnBeforeEntitySave();

			// Auditing runs before validation. Rules therefore see the stamped UpdatedBy and
			// UpdatedOn values rather than stale or empty ones.
			if (!ByPassAutoAuditing)
			{
				// When ByPassAutoAuditing is true, the audit fields keep whatever the caller put
				// in them. This includes creation values on a new entity.
				SetAuditFields();    
			}

			// A failed validation aborts the save by throwing, so the key-generation step below
			// never runs for invalid data.
			if (!ValidateThis())
			{
				// The message lists one error per line, in the order the error dictionary yields
				// them. No field names are included, only the messages.
				var sb = new StringBuilder();
				// The error dictionary may not exist yet. In that case the exception still carries
				// the header text and the entity itself.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach(var entry in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(entry.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
														sb, this);
			}

			// The key is only filled in for a new entity. Updates keep whatever key was fetched,
			// so changing VesId later never moves an existing row's key.
			if (IsNew)
			{
				// This runs before the generic generator below. A VcsId copied from VesId is no
				// longer null, so the generator is skipped and the record's key equals its
				// vessel's key.
				GenerateCustomPrimaryKey();
				// Primary key auto generation applies when there is a single string
				// primary key field whose current value is null.
				if (PrimaryKeyFields.Count == 1)
				{
					// Only a single string key is generated. A composite key, or a non-string key,
					// is left for the caller or the database to supply.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller already set, even an empty string, is kept as is. Only
						// a null value reaches the generator.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							#region Auto-Generate Primary Key  							

							// The generator is resolved from the service locator at save time. The
							// locator must be configured before any new entity is saved, or this
							// line throws.
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// If the generator does not treat this entity as using a standard
							// identifier, the key stays null and the save goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
							}
							#endregion
						}
					}
				}
			}
		}
		
		private void GenerateCustomPrimaryKey()
		{
			

			// An existing non-empty VcsId wins. Both null and empty count as "not set" here,
			// unlike the null-only check used for the generator.
			if(string.IsNullOrEmpty(VcsId))
			{
				// With no VesId there is nothing to copy, and VcsId is left for the generator. For
				// example, VesId "V1" and VcsId null gives VcsId "V1".
				if (!string.IsNullOrEmpty(VesId)) 
					VcsId = VesId;				
			}
			
		}
		/// <summary>
		/// Lets outside code record an error found on a related entity against one of this entity's
		/// fields. That error then counts in the next ValidateThis and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			// Notifies listeners so the new error shows up for the named field right away.
			OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Included Code

		#endregion
	}
}
