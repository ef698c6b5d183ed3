namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixComplianceDetailsChangeLog'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class CrewTrainingMatrixComplianceDetailsChangeLogEntity : CommonEntityBase
	{
		private static string NullOrEmptyListString;

		#region Class Member Declarations
		private CrewAuditLogEventEntity _crewAuditLogEvent;
		private RoleEntity _role;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Fills every descriptive column of the log row in one call. FkMatchType stores the key
		/// value looked up for the enum member rather than the enum itself, so the stored text
		/// depends on what EnumsHelper.GetKeyValue returns for that member. Old and new values
		/// default to null when the change has no before or after state.
		/// </summary>
		public void SetLogProperties(EvraTo.DataServices.Shared.Enumerations.Crew.CrewingLogDetailsType logType, string matchedId, string roleIdentifier, string eventId, string description, string oldValue = null, string newValue = null)
		{
			// The match type and match id together identify the changed record: the type says
			// which kind of record it is and FkMatchId holds its identifier.
			FkMatchType = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(logType);
			FkMatchId = matchedId;
			// Setting this foreign key goes through PerformDesyncSetupFKFieldChange, which
			// detaches any Role object already held, so the navigator and the key cannot point at
			// different roles.
			CdlUserRoleIdentifier = roleIdentifier;
			// Setting CleId likewise detaches a CrewAuditLogEvent object already held by this
			// entity.
			CleId = eventId;
			CdlDescription = description;
			CdlOldValue = oldValue;
			CdlNewValue = newValue;
		}

		/// <summary>
		/// Stamps the creator and time directly and switches off automatic auditing, so that
		/// OnBeforeEntitySave does not overwrite these values with the context user and a fresh
		/// timestamp.
		/// </summary>
		public void SetLogCreatedBy(string createdByUser)
		{
			// This must stay set until the entity is saved. Without it, SetAuditFields would
			// replace CdlCreatedBy with the context user whenever that user's id is not null.
			ByPassAutoAuditing = true;
			// A null, empty or whitespace-only user is recorded as "SYSTEM", so CdlCreatedBy is
			// never left blank by this method.
			CdlCreatedBy = string.IsNullOrWhiteSpace(createdByUser) ? "SYSTEM" : createdByUser;
			// Local server time, not UTC, the same clock SetAuditFields uses.
			CdlCreatedOn = System.DateTime.Now;
		}
		/// <summary>
		/// Names of the related entity members of this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAuditLogEvent</summary>
			public static readonly string CrewAuditLogEvent = "CrewAuditLogEvent";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or a derived class is constructed.
		/// </summary>
		static CrewTrainingMatrixComplianceDetailsChangeLogEntity()
		{
			// Assigned before the custom property tables are built; the static constructor runs
			// once per AppDomain before first use of the type.
			NullOrEmptyListString = "Empty List";
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. No rules are added in this class, so ValidateThis depends on errors
		/// already recorded on the entity.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>CTor</summary>
		public CrewTrainingMatrixComplianceDetailsChangeLogEntity() : base("CrewTrainingMatrixComplianceDetailsChangeLogEntity")
		{
			// A new, empty entity: creates the default fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixComplianceDetailsChangeLogEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CrewTrainingMatrixComplianceDetailsChangeLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixComplianceDetailsChangeLogEntity</param>
		public CrewTrainingMatrixComplianceDetailsChangeLogEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewTrainingMatrixComplianceDetailsChangeLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="cdlId">PK value for CrewTrainingMatrixComplianceDetailsChangeLog which data should be fetched into this CrewTrainingMatrixComplianceDetailsChangeLog object</param>
		public CrewTrainingMatrixComplianceDetailsChangeLogEntity(System.String cdlId) : base("CrewTrainingMatrixComplianceDetailsChangeLogEntity")
		{
			InitClassEmpty(null, null);
			// The primary key is set after initialization, because InitClassEmpty replaces the
			// field set and would discard an earlier value.
			CdlId = cdlId;
		}

		/// <summary>CTor</summary>
		/// <param name="cdlId">PK value for CrewTrainingMatrixComplianceDetailsChangeLog which data should be fetched into this CrewTrainingMatrixComplianceDetailsChangeLog object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixComplianceDetailsChangeLogEntity</param>
		public CrewTrainingMatrixComplianceDetailsChangeLogEntity(System.String cdlId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewTrainingMatrixComplianceDetailsChangeLogEntity")
		{
			InitClassEmpty(validator, null);
			CdlId = cdlId;
		}


		#region Constructors, initialization and deserialization
		/// <summary>Deserialization constructor for deserializing this object if it's marked [Serializable()]</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewTrainingMatrixComplianceDetailsChangeLogEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor, so the rules dictionary is
			// created here. Without it ValidateThis would throw on a deserialized instance.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast mode the related entities were not written by GetObjectData, so they are not
			// read back here.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewAuditLogEvent = (CrewAuditLogEventEntity)info.GetValue("_crewAuditLogEvent", typeof(CrewAuditLogEventEntity));
				if(_crewAuditLogEvent!=null)
				{
					// The AfterSave handlers are subscribed again because event handlers are not
					// serialized.
					_crewAuditLogEvent.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				// Must run after the related entities are restored, so the field info can be fixed
				// up against the restored object graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field value has changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field breaks the link to the related object it used to
			// identify. The object is detached, but the new key value is kept.
			switch((CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex)fieldIndex)
			{
				case CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlUserRoleIdentifier:
					// The arguments mean: tell the related Role, but leave the FK field alone,
					// because the caller has just set it.
					DesetupSyncRole(true, false);
					break;
				case CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CleId:
					DesetupSyncCrewAuditLogEvent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Called by prefetch path logic with the member names from MemberNames. Any other name
			// is passed to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CrewAuditLogEvent":
					CrewAuditLogEvent = (CrewAuditLogEventEntity)entity;
					break;
				case "Role":
					Role = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field specified by fieldName. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for the field specified by fieldName</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the field specified by fieldName</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection containing the relation objects.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. PrefetchPath properties index
			// [0], so they rely on the names "CrewAuditLogEvent" and "Role" matching here.
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewAuditLogEvent":
					toReturn.Add(Relations.CrewAuditLogEventEntityUsingCleId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingCdlUserRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks all one way relations of this entity, if one returns true, this entity is seen as dependent on another entity. Is enum driven.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there is an active one way relation to another entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the entity (which this entity has the FK to) related to this entity, modified by the fieldName specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAuditLogEvent":
					SetupSyncCrewAuditLogEvent(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity, related to this entity, modified by the fieldName specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field that should be used for unsetting.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the many to one collection for the release related entity should be informed about the desync action executed.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAuditLogEvent":
					// The entity is unset from the other side, so the FK field is cleared but the
					// related entity is not signalled again. This avoids a callback loop.
					DesetupSyncCrewAuditLogEvent(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}

			/// <summary> Gets a list of all entities which depend on this entity, that is entities which have a non-nullable relationship
		/// to this entity. If a sub entity requires a relationship, which is optional, it will not appear in this list.</summary>
		/// <returns>List with all entities depending on this entity, can be empty</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no entity has a required relation to this log row.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are dependent of this entity, that is entities which have a non-nullable relationship to this entity. 
		/// If this entity requires a relationship which is optional, it will not appear in this list. If there are more non-nullable relationships to reach these
		/// related entities, they will also be found. </summary>
		/// <returns>List with all entities which are depending on this entity, directly or indirectly, can be empty</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// The related audit event and role are returned as entities that must be saved before
			// this row, because this row holds the foreign keys to them.
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewAuditLogEvent!=null)
			{
				toReturn.Add(_crewAuditLogEvent);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}

			return toReturn;
		}
		
		/// <summary> Gets a collection of all EntityCollections which are referenced by this entity, but which this entity doesn't have a relation to</summary>
		/// <returns>List of references EntityCollections of entities which are referenced by but not related to this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its references as null, so related
				// objects are not carried along with a deleted row.
				info.AddValue("_crewAuditLogEvent", (!this.MarkedForDeletion ? _crewAuditLogEvent : null));
				info.AddValue("_role", (!this.MarkedForDeletion ? _role : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixComplianceDetailsChangeLogEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixComplianceDetailsChangeLogRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAuditLogEvent' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAuditLogEvent()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches the audit event by this row's CleId. If CleId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAuditLogEventFields.CleId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CleId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Role' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRole()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CdlUserRoleIdentifier));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixComplianceDetailsChangeLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewAuditLogEvent", _crewAuditLogEvent);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Will get called from the entity's static constructor. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string>  fieldHashtable;

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlNewValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlOldValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlUserRoleIdentifier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CleId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FkMatchId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FkMatchType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _crewAuditLogEvent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAuditLogEvent(bool signalRelatedEntity, bool resetFKFields)
		{
			// Removes the property-changed handler and, when resetFKFields is true, clears CleId.
			// The field is nulled afterwards, so the base call still sees the old instance.
			base.PerformDesetupSyncRelatedEntity( _crewAuditLogEvent, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewAuditLogEventPropertyChanged ), "CrewAuditLogEvent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixComplianceDetailsChangeLogRelations.CrewAuditLogEventEntityUsingCleIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesComplianceDetailsChangeLog", resetFKFields, new int[] { (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CleId } );		
			_crewAuditLogEvent = null;
		}

		/// <summary>setups the sync logic for member _crewAuditLogEvent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAuditLogEvent(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Compares by reference, so assigning the same instance does nothing and does not
			// reset the FK.
			if(_crewAuditLogEvent==relatedEntity)
			{
				return;
			}
			// Desync the current related entity, if any
			DesetupSyncCrewAuditLogEvent(true, true);
			_crewAuditLogEvent = (CrewAuditLogEventEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewAuditLogEvent, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewAuditLogEventPropertyChanged ), "CrewAuditLogEvent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixComplianceDetailsChangeLogRelations.CrewAuditLogEventEntityUsingCleIdStatic, true, new string[] { } );
		}
		private void OnCrewAuditLogEventPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related entity is watched yet. The handler exists so that the
			// base class can subscribe and unsubscribe it.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirrors the audit event desync for CdlUserRoleIdentifier.
			base.PerformDesetupSyncRelatedEntity( _role, new global::System.ComponentModel.PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixComplianceDetailsChangeLogRelations.RoleEntityUsingCdlUserRoleIdentifierStatic, true, signalRelatedEntity, "CrewTrainingMatricesComplianceDetailsChangeLog", resetFKFields, new int[] { (int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlUserRoleIdentifier } );		
			_role = null;
		}

		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Compares by reference; setting the same Role again does nothing.
			if(_role==relatedEntity)
			{
				return;
			}
			// Desync the current related entity, if any
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _role, new global::System.ComponentModel.PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixComplianceDetailsChangeLogRelations.RoleEntityUsingCdlUserRoleIdentifierStatic, true, new string[] { } );
		}
		private void OnRolePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixComplianceDetailsChangeLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field set is used as given, otherwise a fresh default set is created.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Event Subscriptions

		#region Custom Event Subscription Code
		#endregion

		#endregion
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Included code

		#endregion

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixComplianceDetailsChangeLogRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixComplianceDetailsChangeLogRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The returned Hashtable contains per field name a hashtable of name-value pairs.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#endregion

		#region Included Code

		#endregion

		#region Fluent methods for specifying custom custom prefetchPath elements

		/// <summary>Gets the prefetch path to the entity type specified.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAuditLogEvent
		{
			get
			{
				// Built from the first relation for "CrewAuditLogEvent"; renaming that case in
				// GetRelationsForField would make this index throw.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAuditLogEventEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAuditLogEvent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceDetailsChangeLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAuditLogEventEntity, 0, null, null, null, null, "CrewAuditLogEvent", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path to the entity type specified.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRole
		{
			get
			{
				// Relies the same way on the "Role" case in GetRelationsForField.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceDetailsChangeLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#endregion

		#region Custom Attributes

		/// <summary>Gets a dictionary of custom property key-value pairs.</summary>
		/// <remarks>The returned dictionary uses case-insensitive keys.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CrewTrainingMatrixComplianceDetailsChangeLogEntity.CustomProperties;} }

		/// <summary>Gets a Dictionary of Field instances which have custom properties. The returned dictionary is a dictionary
		/// of fieldname, Dictionary(propertyname, propertyvalue) pairs.</summary>
		/// <remarks>The outer dictionary and the inner dictionaries are populated with case-insensitive comparers.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets a Dictionary of Field instances which have custom properties. The returned dictionary is a dictionary
		/// of fieldname, Dictionary(propertyname, propertyvalue) pairs.</summary>
		/// <remarks>The outer dictionary and the inner dictionaries are populated with case-insensitive comparers.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#endregion

		#region Field Properties

		/// <summary>The CdlCreatedBy property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.String CdlCreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlCreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlCreatedBy, value); }
		}

		/// <summary>The CdlCreatedOn property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.DateTime CdlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlCreatedOn, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlCreatedOn, value); }
		}

		/// <summary>The CdlDescription property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.String CdlDescription
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlDescription, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlDescription, value); }
		}

		/// <summary>The CdlId property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.String CdlId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlId, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlId, value); }
		}

		/// <summary>The CdlNewValue property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.String CdlNewValue
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlNewValue, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlNewValue, value); }
		}

		/// <summary>The CdlOldValue property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.String CdlOldValue
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlOldValue, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlOldValue, value); }
		}

		/// <summary>The CdlUserRoleIdentifier property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.String CdlUserRoleIdentifier
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlUserRoleIdentifier, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CdlUserRoleIdentifier, value); }
		}

		/// <summary>The CleId property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.String CleId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CleId, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.CleId, value); }
		}

		/// <summary>The FkMatchId property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.String FkMatchId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.FkMatchId, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.FkMatchId, value); }
		}

		/// <summary>The FkMatchType property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.String FkMatchType
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.FkMatchType, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.FkMatchType, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewTrainingMatrixComplianceDetailsChangeLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixComplianceDetailsChangeLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAuditLogEventEntity'.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewAuditLogEventEntity CrewAuditLogEvent
		{
			get { return _crewAuditLogEvent; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator logic
				// that would update the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAuditLogEvent(value);
				}
				else
				{
					// Otherwise the base navigator updates both sides and the FK field.
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesComplianceDetailsChangeLog", "CrewAuditLogEvent", _crewAuditLogEvent, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity'.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesComplianceDetailsChangeLog", "Role", _role, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceDetailsChangeLogEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
