namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBCrewObjectives'.<br /><br /></summary>
	[global::System.Serializable]
	public partial class CRWOBCrewObjectivesEntity : CommonEntityBase
	{
		/// <summary>
		/// Lazily created by the CRWOBCrewObjectivesHistories getter, so this stays null until
		/// first accessed or deserialized; code reading the field directly must allow for null.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity> _cRWOBCrewObjectivesHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity> _cRWOBJoiningBriefObjectivesMappings;
		/// <summary>
		/// Tied to the AalIdStatus foreign key; setting or clearing it goes through the sync
		/// helpers so the key field and this reference stay in step.
		/// </summary>
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup;
		/// <summary>
		/// Tied to the CahId foreign key in the same way the status lookup is tied to AalIdStatus.
		/// </summary>
		private CRWOBAppraisalEntity _cRWOBAppraisal;
		/// <summary>
		/// Built once by the static constructor and shared by every instance; it is never rebuilt
		/// per entity.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Changed only through IsValidEntity, so ValidationChanged fires on each real change of
		/// this flag.
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// A list of methods to validate each field. 
		/// The returned string is returned as a validation error for that field.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CRWOBCrewObjectivesEntity()
		{
			// Must run before any instance exists, since CustomProperties and
			// FieldsCustomProperties hand out these dictionaries directly.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public CRWOBCrewObjectivesEntity()
			: base("CRWOBCrewObjectivesEntity")
		{
			// Passing null fields makes InitClassEmpty create a fresh field set.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBCrewObjectivesEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("CRWOBCrewObjectivesEntity")
		{
			// A supplied fields object is used as is instead of creating new fields.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBCrewObjectivesEntity</param>
		public CRWOBCrewObjectivesEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("CRWOBCrewObjectivesEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="cojId">PK value for CRWOBCrewObjectives which data should be fetched into this CRWOBCrewObjectives object</param>
		public CRWOBCrewObjectivesEntity(System.String cojId) : base("CRWOBCrewObjectivesEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only fills the field; nothing is fetched until an adapter loads
			// the entity with this key.
			this.CojId = cojId;
		}

		/// <summary>CTor</summary>
		/// <param name="cojId">PK value for CRWOBCrewObjectives which data should be fetched into this CRWOBCrewObjectives object</param>
		/// <param name="validator">The custom validator object for this CRWOBCrewObjectivesEntity</param>
		public CRWOBCrewObjectivesEntity(System.String cojId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CRWOBCrewObjectivesEntity")
		{
			InitClassEmpty(validator, null);
			this.CojId = cojId;
		}

		/// <summary>Protected Constructor for deserialization.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CRWOBCrewObjectivesEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rules dictionary is recreated here
			// to avoid a null dictionary in ValidateThis.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// With Fast optimization the related data is written and read by the framework's own
			// path, so these named values are neither written by GetObjectData nor read here.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The names read here must match those written in GetObjectData exactly, or
				// GetValue throws.
				_cRWOBCrewObjectivesHistories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity>)info.GetValue("_cRWOBCrewObjectivesHistories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity>));
				_cRWOBJoiningBriefObjectivesMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>)info.GetValue("_cRWOBJoiningBriefObjectivesMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>));
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup", typeof(CrewAppraisalAttributeLookupEntity));
				// The saved value is null when the entity was marked for deletion at serialization
				// time, so the handler is only attached when a reference came back.
				if(_crewAppraisalAttributeLookup!=null)
				{
					// Re-attaches the save notification that the sync setup would normally add,
					// because the field was assigned directly rather than through the property.
					_crewAppraisalAttributeLookup.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_cRWOBAppraisal = (CRWOBAppraisalEntity)info.GetValue("_cRWOBAppraisal", typeof(CRWOBAppraisalEntity));
				if(_cRWOBAppraisal!=null)
				{
					_cRWOBAppraisal.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				// Runs last so that fields and related references are all restored before the
				// framework rebuilds its internal links.
				this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been set. For setting up the PK / FK relationship in the right direction for relation 'CrewAppraisalAttributeLookup'.</summary>
		/// <param name="fieldIndex">Index of the field in the Fields array of the entity which has been modified</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// check which fields are FK fields in this entity and sync related entity references accordingly. 
			switch((CRWOBCrewObjectivesFieldIndex)fieldIndex)
			{
				// Changing the foreign key value detaches the loaded lookup entity without
				// resetting the key, since the key was just set on purpose.
				case CRWOBCrewObjectivesFieldIndex.AalIdStatus:
					DesetupSyncCrewAppraisalAttributeLookup(true, false);
					break;
				// Same rule for the appraisal: a new CahId value drops the stale CRWOBAppraisal
				// reference.
				case CRWOBCrewObjectivesFieldIndex.CahId:
					DesetupSyncCRWOBAppraisal(true, false);
					break;
				// Fields that are not foreign keys go to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// These strings are the navigator names; they must match MemberNames and
			// GetRelationsForField, or the call falls through to the default branch.
			switch(propertyName)
			{
				case "CrewAppraisalAttributeLookup":
					this.CrewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CRWOBAppraisal":
					this.CRWOBAppraisal = (CRWOBAppraisalEntity)entity;
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)entity);
					break;
				case "CRWOBJoiningBriefObjectivesMappings":
					this.CRWOBJoiningBriefObjectivesMappings.Add((CRWOBJoiningBriefObjectivesMappingEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook, so extra navigators can be handled
					// elsewhere.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of the type 'containing field', therefore all relations this type of entity has to other entity types.</summary>
		/// <returns>Array with RelationCollection instances which represent relations to other entity types. </returns>
		/// <remarks>Resolved in a call from base class CommonEntityBase</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance entry point that simply uses the static lookup, so both paths return the
			// same relations.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity which are of the type 'containing field', therefore all relations this type of entity has to other entity types.</summary>
		/// <returns>RelationCollection instance which represents the relation(s) to other entity</returns>
		/// <remarks>Resolved statically</remarks>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, never null; callers that index [0]
			// (the prefetch paths) rely on a known name.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					toReturn.Add(CRWOBCrewObjectivesEntity.Relations.CrewAppraisalAttributeLookupEntityUsingAalIdStatus);
					break;
				case "CRWOBAppraisal":
					toReturn.Add(CRWOBCrewObjectivesEntity.Relations.CRWOBAppraisalEntityUsingCahId);
					break;
				case "CRWOBCrewObjectivesHistories":
					toReturn.Add(CRWOBCrewObjectivesEntity.Relations.CRWOBCrewObjectivesHistoryEntityUsingCojId);
					break;
				case "CRWOBJoiningBriefObjectivesMappings":
					toReturn.Add(CRWOBCrewObjectivesEntity.Relations.CRWOBJoiningBriefObjectivesMappingEntityUsingCojId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks whether there was any relation set which was a m:1 or 1:1 with its opposite related entity. If so, it will return false.</summary>
		/// <param name="propertyName">Name of the navigator property which is related most recently to this entity</param>
		/// <returns>False if the entity is going to be removed with the most recent relation setting being of a m:1 or 1:1 type, true otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No navigator here is one-way, so the result always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Single references are set through the sync helpers, so the foreign key fields follow
			// the new entity; collections are only appended to.
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					SetupSyncCrewAppraisalAttributeLookup(relatedEntity);
					break;
				case "CRWOBAppraisal":
					SetupSyncCRWOBAppraisal(relatedEntity);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)relatedEntity);
					break;
				case "CRWOBJoiningBriefObjectivesMappings":
					this.CRWOBJoiningBriefObjectivesMappings.Add((CRWOBJoiningBriefObjectivesMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the object specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					// Here the foreign key is reset but the related entity is not signalled, the
					// reverse of the flags used when a key field changes.
					DesetupSyncCrewAppraisalAttributeLookup(false, true);
					break;
				case "CRWOBAppraisal":
					DesetupSyncCRWOBAppraisal(false, true);
					break;
				case "CRWOBCrewObjectivesHistories":
					// The signal flag is passed on so the removed history entity can also drop its
					// back reference when asked.
					this.PerformRelatedEntityRemoval(this.CRWOBCrewObjectivesHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBJoiningBriefObjectivesMappings":
					this.PerformRelatedEntityRemoval(this.CRWOBJoiningBriefObjectivesMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity in a relation of the referenced type are: 'DependencyResultSets' </summary>
		/// <returns> List with entities, which are depending on this entity.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity in the save-order sense, so the list is always empty.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by this entity in a relation of the referenced type are: 'ReferencedResultSets' </summary>
		/// <returns> List with entities, which this entity is depending on</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// The lookup and appraisal are returned as entities this one depends on, so a graph
			// save can write them before this row.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewAppraisalAttributeLookup!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup);
			}
			if(_cRWOBAppraisal!=null)
			{
				toReturn.Add(_cRWOBAppraisal);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all member entity collections optimized for save processes in preferred order.</summary>
		/// <returns> List with entity collections, which are containers for entities referenced by this entity object.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The order here is the order the two child collections are processed during a graph
			// save.
			toReturn.Add(this.CRWOBCrewObjectivesHistories);
			toReturn.Add(this.CRWOBJoiningBriefObjectivesMappings);

			return toReturn;
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a collection with all relation prefetch paths this type has to other entity types. (so all the DQE spec instances which define the prefetch paths)</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBCrewObjectivesHistories
		{
			// Index [0] is valid because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewObjectivesHistoryEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBCrewObjectivesHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesHistoryEntity, 0, null, null, null, null, "CRWOBCrewObjectivesHistories", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a collection with all relation prefetch paths this type has to other entity types. (so all the DQE spec instances which define the prefetch paths)</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBJoiningBriefObjectivesMappings
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBJoiningBriefObjectivesMappingEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBJoiningBriefObjectivesMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefObjectivesMappingEntity, 0, null, null, null, null, "CRWOBJoiningBriefObjectivesMappings", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a collection with all relation prefetch paths this type has to other entity types. (so all the DQE spec instances which define the prefetch paths)</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup
		{
			// This is a many-to-one path, so it uses a non-generic collection built from the
			// lookup factory.
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalAttributeLookupEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a collection with all relation prefetch paths this type has to other entity types. (so all the DQE spec instances which define the prefetch paths)</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBAppraisal
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBAppraisal")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalEntity, 0, null, null, null, null, "CRWOBAppraisal", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CRWOBCrewObjectivesEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields for this type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties per field for this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWOBCrewObjectivesEntity.FieldsCustomProperties;}
		}

		/// <summary>The AalIdStatus property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.String AalIdStatus
		{
			// The bool argument on these getters is true for non-nullable fields and false for the
			// nullable ones (CojDueDate, CojIsAgreed, CojSourceTypeId), which are read as Nullable
			// values.
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesFieldIndex.AalIdStatus, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.AalIdStatus, value); }
		}

		/// <summary>The CahId property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.String CahId
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesFieldIndex.CahId, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CahId, value); }
		}

		/// <summary>The CojCreatedBy property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.String CojCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojCreatedBy, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojCreatedBy, value); }
		}

		/// <summary>The CojCreatedOn property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.DateTime CojCreatedOn
		{
			// The audit logic in SetAuditFields writes this field on the first save by matching
			// the "CreatedOn" name suffix, not through this property.
			get { return (System.DateTime)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojCreatedOn, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojCreatedOn, value); }
		}

		/// <summary>The CojDescription property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.String CojDescription
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojDescription, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojDescription, value); }
		}

		/// <summary>The CojDueDate property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.Nullable<System.DateTime> CojDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojDueDate, false); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojDueDate, value); }
		}

		/// <summary>The CojId property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		/// <remarks>PK, AllowNull = false.</remarks>
		public virtual System.String CojId
		{
			// The only primary key field; if it is still null on the first save,
			// OnBeforeEntitySave may fill it from the key generator.
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojId, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojId, value); }
		}

		/// <summary>The CojIsAgreed property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.Nullable<System.Boolean> CojIsAgreed
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojIsAgreed, false); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojIsAgreed, value); }
		}

		/// <summary>The CojIsDeleted property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.Boolean CojIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojIsDeleted, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojIsDeleted, value); }
		}

		/// <summary>The CojSourceTypeId property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.Nullable<System.Int32> CojSourceTypeId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojSourceTypeId, false); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojSourceTypeId, value); }
		}

		/// <summary>The CojUpdatedBy property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.String CojUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojUpdatedBy, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojUpdatedBy, value); }
		}

		/// <summary>The CojUpdatedOn property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.DateTime CojUpdatedOn
		{
			// Rewritten with the local time on every save unless ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)CRWOBCrewObjectivesFieldIndex.CojUpdatedOn, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CojUpdatedOn, value); }
		}

		/// <summary>The CrwId property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesFieldIndex.CrwId, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.CrwId, value); }
		}

		/// <summary>The Rowguid property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBCrewObjectivesFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.Rowguid, value); }
		}

		/// <summary>The SetId property of the Entity CRWOBCrewObjectives<br/><br /></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesFieldIndex.SetId, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesFieldIndex.SetId, value); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBCrewObjectivesHistoryEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null]] instance with all related entities of type 'CRWOBCrewObjectivesHistoryEntity' which are related to this entity (with the referenced by relation 'CRWOBCrewObjectives').</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBCrewObjectivesHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity> CRWOBCrewObjectivesHistories { get { return GetOrCreateEntityCollection<CRWOBCrewObjectivesHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewObjectivesHistoryEntityFactory>("CRWOBCrewObjective", true, false, ref _cRWOBCrewObjectivesHistories); } }

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection`1[[EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBJoiningBriefObjectivesMappingEntity, EvraTo.DataServices.ShipSure.DAL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null]] instance with all related entities of type 'CRWOBJoiningBriefObjectivesMappingEntity' which are related to this entity (with the referenced by relation 'CRWOBCrewObjectives').</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBJoiningBriefObjectivesMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefObjectivesMappingEntity> CRWOBJoiningBriefObjectivesMappings { get { return GetOrCreateEntityCollection<CRWOBJoiningBriefObjectivesMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBJoiningBriefObjectivesMappingEntityFactory>("CRWOBCrewObjective", true, false, ref _cRWOBJoiningBriefObjectivesMappings); } }

		/// <summary>Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup
		{
			get { return _crewAppraisalAttributeLookup; }
			set
			{
				// During deserialization the sync helper is called directly instead of the
				// navigator setter used in normal assignment.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalAttributeLookup(value);
				}
				else
				{
					// The final true argument asks the framework to also update the reverse side
					// of the relation.
					SetSingleRelatedEntityNavigator(value, "CRWOBCrewObjectives", "CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAppraisalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CRWOBAppraisalEntity CRWOBAppraisal
		{
			get { return _cRWOBAppraisal; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCRWOBAppraisal(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBCrewObjectives", "CRWOBAppraisal", _cRWOBAppraisal, true); 
				}
			}
		}


		/// <summary>Gets a value indicating the hierarchy type this entity is in. If the entity is a subtype, this method will return HierarchyType.Subtype, otherwise it will return the hierarchy type of this entity</summary>
		/// <returns>the HierarchyType instance of the hierarchy this entity is in.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary>Gets a value indicating if the entity is a subtype of another entity, which indicating if the entity is in a hierarchy, but at the same time not the type which is the root of the hierarchy.</summary>
		/// <returns>True if this entity is a subtype of another type in the hierarchy but not the root entity, false otherwise</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the value for the type indicator field if the type of the entity is a subtype</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// The type number used for this entity; it has to match the EntityType value the
			// factories use.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesEntity;}
		}

		
        /// <summary>An object has been initialized</summary>
		protected override void OnInitialized()
		{
            base.OnInitialized();
		}
	}
}
