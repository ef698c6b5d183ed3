using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAuditLog'.<br/><br/></summary>
	[Serializable]
	public class PpmAuditLogEntity : CommonEntityBase
	{
		private PpmAuditLogEventTypeEntity _ppmAuditLogEventType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Sets the log properties.</summary>
		/// <param name="vesselId">The vessel id.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="tableDesc">The table desc.</param>
		/// <param name="primaryKey">The primary key.</param>
		/// <param name="property">The property.</param>
		/// <param name="propertyDesc">The property desc.</param>
		/// <param name="oldId">The old id.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newId">The new id.</param>
		/// <param name="newValue">The new value.</param>
		/// <param name="status">The status.</param>
		/// <param name="eventType">Type of the event.</param>
		public void SetLogProperties(string vesselId, string tableName, string tableDesc,
		  string primaryKey, string property, string propertyDesc, string oldId, string oldValue,
		  string newId, string newValue, string status, string eventType)
		{
			this.VesId = vesselId;
			this.PalTblName = tableName;
			this.PalTblDescription = tableDesc;
			this.PalPrimKey = primaryKey;
			this.PalFieldName = property;
			this.PalFieldDescription = propertyDesc;
			this.PalOldId = oldId;
			this.PalOldValue = oldValue;
			this.PalNewId = newId;
			this.PalNewValue = newValue;
			// PalStatus maps to an NChar(1) column, so only a single character fits.
			this.PalStatus = status;
			// PaeId is the foreign key to the event type. Setting it through the property detaches
			// any loaded PpmAuditLogEventType that no longer matches (see
			// PerformDesyncSetupFKFieldChange).
			this.PaeId = eventType;
			// The time is taken here rather than on save, so it records when the change was
			// logged. The column is SmallDateTime, which stores whole minutes: 10:15:29 is kept as
			// 10:15 and 10:15:30 as 10:16.
			this.PalUpdatedUtc = DateTime.UtcNow;

			// The user service is resolved from the service locator at call time, so a locator
			// must be configured before this method runs. A null result only skips setting the
			// role; the other log fields are already assigned.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			if (contextUserService != null)
			{
				var currentUser = contextUserService.GetCurrentUser();
				// The Any() check guards the Roles[0] fallback below, so an empty role list never
				// throws an index error.
				if (currentUser != null && currentUser.Roles != null && currentUser.Roles.Any())
				{
					// The primary role wins when it has a non-blank RoleId; otherwise the first
					// listed role is used. For example, roles [R1, R2] with no primary role gives
					// R1. When the user has no roles, RoleIdentifier keeps whatever value it
					// already had.
					this.RoleIdentifier = (currentUser.PrimaryRole != null && !string.IsNullOrWhiteSpace(currentUser.PrimaryRole.RoleId))
					  ? currentUser.PrimaryRole.RoleId
					  : currentUser.Roles[0].RoleId;
				}
			}
		}

		/// <summary> Initializes the <see cref="PpmAuditLogEntity"/> class.</summary>
		static PpmAuditLogEntity()
		{
			// The static dictionaries are built once per type, before any instance exists. Each
			// field has its own empty dictionary.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PpmAuditLogEntity() : base("PpmAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object. The fields object will be owned by this entity after this call.</param>
		public PpmAuditLogEntity(IEntityFields2 fields) : base("PpmAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmAuditLogEntity</param>
		public PpmAuditLogEntity(IValidator validator) : base("PpmAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="palId">PK value for PpmAuditLog which data should be fetched into this PpmAuditLog object</param>
		public PpmAuditLogEntity(System.String palId) : base("PpmAuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting PalId only assigns the key value; data is loaded by a later fetch.
			this.PalId = palId;
		}

		/// <summary> CTor</summary>
		/// <param name="palId">PK value for PpmAuditLog which data should be fetched into this PpmAuditLog object</param>
		/// <param name="validator">The custom validator object for this PpmAuditLogEntity</param>
		public PpmAuditLogEntity(System.String palId, IValidator validator) : base("PpmAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.PalId = palId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			
			// The related event type is written and read only outside Fast optimization, mirroring
			// GetObjectData, so the two must keep the same condition and key name.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._ppmAuditLogEventType = (PpmAuditLogEventTypeEntity)info.GetValue("_ppmAuditLogEventType", typeof(PpmAuditLogEventTypeEntity));
				if(this._ppmAuditLogEventType!=null)
				{
					// The after-save handler is re-attached to the restored related entity,
					// because event subscriptions are not carried through serialization.
					this._ppmAuditLogEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This restores framework field metadata that is skipped in the serialized form.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. It will remove the current relation to the object referenced by the FK field, if a related entity is set. It will also reset the FK field to the new value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmAuditLogFieldIndex)fieldIndex)
			{
				case PpmAuditLogFieldIndex.PaeId:
					// The current event type is detached and signalled without resetting the
					// foreign key, because the new PaeId value has just been set.
					DesetupSyncPpmAuditLogEventType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified is recognized as a one-way relation, it will still be set, however subsequent actions could fail as the one-way relation doesn't have a related property. To set RelatedEntityProperties, the propertyname should be equal to the name of the related collection property </summary>
		/// <param name="propertyName">Entity property name of the related entity which has to be set.</param>
		/// <param name="entity">Entity to set as related.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAuditLogEventType":
					this.PpmAuditLogEventType = (PpmAuditLogEventTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the RelationCollection for the field specified by the parameter. Use this function instead of the Relations singleton statics for field based relationship retrieval.</summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection object for</param>
		/// <returns>RelationCollection, or an empty RelationCollection if the field name is not recognized.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// Unknown field names yield an empty collection rather than an error.
			switch(fieldName)
			{
				case "PpmAuditLogEventType":
					toReturn.Add(Relations.PpmAuditLogEventTypeEntityUsingPaeId);
					break;
			}
			return toReturn;
		}
		/// <summary>Verifies if the related entities as indicated by their propertyNames are still maintained and are still in the same state as it was set.</summary>
		/// <param name="propertyName">Entity property name of the related entity which has to be verified</param>
		/// <returns>false if the related entity got disconnected or if its state was changed after having been set, true otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsWithoutAuthorizedAccess = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// The counter stays zero here, so the result is always the base class answer.
			return numberOfOneWayRelationsWithoutAuthorizedAccess > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified is recognized as a one-way relation, it will still be set, however subsequent actions could fail as the one-way relation doesn't have a related property. To set RelatedEntityProperties, the propertyname should be equal to the name of the related collection property </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAuditLogEventType":
					SetupSyncPpmAuditLogEventType(relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the propertyName specified is recognized as a one-way relation, it will still be set, however subsequent actions could fail as the one-way relation doesn't have a related property. To set RelatedEntityProperties, the propertyname should be equal to the name of the related collection property </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAuditLogEventType":
					// This detaches without signalling the related side, because that side started
					// the unset, but it resets PaeId.
					DesetupSyncPpmAuditLogEventType(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Determines which entities (not collections) are related to this entity and depend on this entity, meaning they can't be deleted when this entity still exists.</summary>
		/// <returns>List with entities to check, which will be pre-filled in inheritance scenarios with related entities in the entity hierarchy which could pose a dependency.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Determines which entities (not collections) are related to this entity and depend on it, meaning these can't be deleted when this entity still exists.</summary>
		/// <returns>List containing the dependent related entities, which will be prerfilled in inheritance scenarios for dependencies in the inheritance hierarchy which apply to derived types.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Only a loaded event type is listed; a set PaeId without a fetched entity adds
			// nothing.
			if(_ppmAuditLogEventType != null)
			{
				toReturn.Add(_ppmAuditLogEventType);
			}
			return toReturn;
		}
		/// <summary>Collects all the EntityCollection references in the member variables and return it in the list.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must match the condition in the deserialization constructor, or the stored
			// value and the value read back will disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related event type.
				info.AddValue("_ppmAuditLogEventType", (!this.MarkedForDeletion?_ppmAuditLogEventType:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Returns all related entity objects and its relation information for 1:1 and 1:n relations. This method
		/// is used during serialization
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmAuditLogRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'PpmAuditLogEventTypeEntity' which is related to this entity.</summary>
		/// <returns>A fetched related entity of type 'PpmAuditLogEventTypeEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAuditLogEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches event types whose PaeId equals this entity's PaeId; a null PaeId is
			// compared as given.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAuditLogEventTypeFields.PaeId, null, ComparisonOperator.Equal, this.PaeId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmAuditLogEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue to the passed in queue. Used by DAO classes to determine recursive fetch.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has a populated member entity collection.</summary>
		/// <returns>true if a member entity collection is populated. </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create the member entity collection queue, with or without a required flag.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Returns all directly related entities of this entity.</summary>
		/// <returns>Dictionary with per RelationType (the key) a collection of IEntityCore instances.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The key is added even when the value is null.
			toReturn.Add("PpmAuditLogEventType", _ppmAuditLogEventType);
			return toReturn;
		}
		
		/// <summary>Initializes the class members of this entity.</summary>
		private void InitClassMembers()
        {
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Field names here must match the property names, because lookups are done by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalFieldDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalFieldName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalNewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalOldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalPrimKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalTblDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalTblName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		private void DesetupSyncPpmAuditLogEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAuditLogEventType, new PropertyChangedEventHandler( OnPpmAuditLogEventTypePropertyChanged ), "PpmAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmAuditLogRelations.PpmAuditLogEventTypeEntityUsingPaeIdStatic, true, signalRelatedEntity, "PpmAuditLogs", resetFKFields, new int[] { (int)PpmAuditLogFieldIndex.PaeId } );
			this._ppmAuditLogEventType = null;
		}

		/// <summary>setups the sync logic for member _ppmAuditLogEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAuditLogEventType(IEntityCore relatedEntity)
		{
			// The identity check stops re-assigning the same instance from unsubscribing and
			// resubscribing it.
			if(_ppmAuditLogEventType != relatedEntity)
			{
				// The old entity is detached first, including a PaeId reset, so events from the
				// previous instance stop reaching this entity.
				DesetupSyncPpmAuditLogEventType(true, true);
				_ppmAuditLogEventType = (PpmAuditLogEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAuditLogEventType, new PropertyChangedEventHandler( OnPpmAuditLogEventTypePropertyChanged ), "PpmAuditLogEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmAuditLogRelations.PpmAuditLogEventTypeEntityUsingPaeIdStatic, true, new string[] {  } );
			}
		}
		/// <summary>Event handler for handling the change of the primary key in the related entity of type 'PpmAuditLogEventType'. If a change of primary key is needed it will also apply that change which is needed after a save</summary>
		void OnPpmAuditLogEventTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			 string propertyName=e.PropertyName;
		}
		
		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// A supplied fields object is used as given and becomes owned by this entity;
			// otherwise fresh empty fields are created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, because dependency
			// injection may rely on them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmAuditLogRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmAuditLogRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>This property should only be used by client-code for read-operations to the dictionary returned. When a saving routine
		/// is called, like Save() or SaveUsingPredicateBucket(), these values will be read and persisted into the persistent storage</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Gets the PrefetchPathElement2 instance with which related entities can be fetched (nested as well).</summary>
		/// <remarks>This property should be used in combination with the overload of the actual fetch methods. This property is synonym to
		/// the Prefetch value of the PrefetchPath enumeration</remarks>
		public static IPrefetchPathElement2 PrefetchPathPpmAuditLogEventType
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "PpmAuditLogEventType"; any other name yields an empty collection and would throw
			// here.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAuditLogEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAuditLogEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAuditLogEventTypeEntity, 0, null, null, null, null, "PpmAuditLogEventType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available when running in the context of an ObjectContext or a UnitOfWork.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property should only be used by client-code for read-operations to the dictionary returned. When a saving routine
		/// is called, like Save() or SaveUsingPredicateBucket(), these values will be read and persisted into the persistent storage</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Represents the FieldsCustomProperties for the each contained field in an entity. Only available when running in the context of an ObjectContext or a UnitOfWork.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary> The PaeId property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAE_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PaeId
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PaeId, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PaeId, value); }
		}

		/// <summary> The PalFieldDescription property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_FIELD_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalFieldDescription
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalFieldDescription, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalFieldDescription, value); }
		}

		/// <summary> The PalFieldName property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_FIELD_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalFieldName
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalFieldName, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalFieldName, value); }
		}

		/// <summary> The PalId property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PalId
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalId, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalId, value); }
		}

		/// <summary> The PalNewId property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_NEW_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalNewId
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalNewId, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalNewId, value); }
		}

		/// <summary> The PalNewValue property of the Entity PpmAuditLog<br/><br/></summary>
		public virtual System.String PalNewValue
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalNewValue, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalNewValue, value); }
		}

		/// <summary> The PalOldId property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_OLD_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalOldId
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalOldId, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalOldId, value); }
		}

		/// <summary> The PalOldValue property of the Entity PpmAuditLog<br/><br/></summary>
		public virtual System.String PalOldValue
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalOldValue, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalOldValue, value); }
		}

		/// <summary> The PalPrimKey property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_PRIM_KEY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalPrimKey
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalPrimKey, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalPrimKey, value); }
		}

		/// <summary> The PalStatus property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_STATUS".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalStatus
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalStatus, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalStatus, value); }
		}

		/// <summary> The PalTblDescription property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_TBL_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalTblDescription
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalTblDescription, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalTblDescription, value); }
		}

		/// <summary> The PalTblName property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_TBL_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalTblName
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalTblName, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalTblName, value); }
		}

		/// <summary> The PalUpdatedBy property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.PalUpdatedBy, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalUpdatedBy, value); }
		}

		/// <summary> The PalUpdatedOn property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PalUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PpmAuditLogFieldIndex.PalUpdatedOn, false); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalUpdatedOn, value); }
		}

		/// <summary> The PalUpdatedUtc property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."PAL_UPDATED_UTC".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PalUpdatedUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PpmAuditLogFieldIndex.PalUpdatedUtc, false); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.PalUpdatedUtc, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."ROLE_IDENTIFIER".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)PpmAuditLogFieldIndex.Rowguid, false); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PpmAuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_AUDIT_LOG"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PpmAuditLogFieldIndex.VesId, true); }
			set	{ SetValue((int)PpmAuditLogFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmAuditLogEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAuditLogEventTypeEntity PpmAuditLogEventType
		{
			get
			{
				return _ppmAuditLogEventType;
			}
			set
			{
				// During deserialization the sync is wired directly. Otherwise the navigator also
				// updates the "PpmAuditLogs" collection on the event type.
				if(base.IsDeserializing)
				{
					SetupSyncPpmAuditLogEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmAuditLogs", "PpmAuditLogEventType", _ppmAuditLogEventType, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type of the entity, as a value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. This enum is used in entity factories which produce entity objects.</summary>
		/// <remarks>Is only useful for Entity Framework implementation. Will return 0 for other expression implementations.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAuditLogEntity; } }

		/// <summary> Performs extra logic when the Entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region ML Notifiers
		public event EventHandler ValidationChanged;
		#endregion

		private bool _isValid;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when validity actually flips, so repeated validations with
				// the same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		#region "Client metadata validation"
		/// <summary>
		/// Rules only add errors and never clear them. The result reflects every field error
		/// present, including ones set through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				// A rule returns null or an empty string to pass, and any other text becomes the
				// error message for that field key.
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					// Raising PropertyChanged lets data-bound views pick up the new field error.
					this.OnPropertyChanged(item.Key);
				}
			}
			//Update IsValid
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion  

		/// <summary>
		/// Fields are matched by name suffix. Here PalUpdatedBy and PalUpdatedOn match, and no
		/// field ends in CreatedBy or CreatedOn, so the IsNew branch sets nothing on this entity.
		/// </summary>
		private void SetAuditFields()
		{
			// This assumes a registered user service; a missing current user leaves the By fields
			// unchanged.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					//Check for creation field
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than clearing
						// it.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used here, unlike the UTC time written in
						// SetLogProperties.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//Check for edit fields
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// PalUpdatedBy is NVarChar(8), so the UserId has to fit eight characters.
					if (userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					// This is set on every save, not only on creation, so each save moves
					// PalUpdatedOn forward.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// To bypass the automatic auditing i.e setting of CreatedBy,CreatedOn,UpdatedBy,UpdatedOn fields
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// This method will get executed just before the data associated with the Entity is being saved to Database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation, so rules see the final UpdatedBy and
			// UpdatedOn values.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the caller must set the UpdatedBy and UpdatedOn
			// fields itself.
			if (!ByPassAutoAuditing)
			{ 
				SetAuditFields();
			}

			// A failed validation throws before a key is generated, so an invalid new entity never
			// consumes a generated key.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				// Each field error appears on its own line after the fixed message. The exception
				// aborts the save.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			#region Logic to generate Primary Key
			// Only new entities get a key, because the key of a stored row cannot change.
			if (IsNew) //Handle only new entities as Primary Key cannot be changed for existing entities
			{
				if (PrimaryKeyFields.Count == 1) //Handle only entities with Single Primary Key
				{
					if (PrimaryKeyFields[0].DataType == typeof(string)) //Primary Key must be of type String
					{
						// Only a null key is replaced. An empty string counts as a supplied key
						// and is kept as is.
						if (PrimaryKeyFields[0].CurrentValue == null) //Only if Primary Key value is not available
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string palId = primaryKeyGenerator.GeneratePrimaryKey(this);
								// PalId is the only key field, so this sets PalId, an NVarChar(20)
								// column.
								PrimaryKeyFields[0].CurrentValue = palId;
							}
						}
					}
				}
			}
			#endregion
		}
		/// <summary>
		/// This records an error for a field from outside the entity. The next ValidateThis will
		/// then report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}

		/// <summary>Member names class providing access to the member names of all navigators of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAuditLogEventType</summary>
			public static readonly string PpmAuditLogEventType = "PpmAuditLogEventType";
		}
	}
}
