#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GenericDataAccessLog'.</summary>
	[System.Serializable]
	public class GenericDataAccessLogEntity : CommonEntityBase
	{
		private SecSubModuleEntity _secSubModule;
		private ModuleEntity _module;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics

		/// <summary>Sets the contructor properties for the GenericDataAccessLogEntity</summary>
		/// <param name="request">The generic data access log request.</param>
		public void SetEntityProperties(EvraTo.Contracts.Custom.Common.GenericDataAccessLog request)
		{
			// Copies every value from the contract object. GdaCreatedOnUtc is stamped at the
			// moment of the call, not at save time. GdaId is not touched, so a new record still
			// gets its key in OnBeforeEntitySave. The request must not be null.
			SitId = request.SitId;
			ModuleIdentifier = request.ModuleIdentifier;
			SsmId = request.SsmId;
			GdaRecordId = request.RecordId;
			GdaStartTime = request.StartTime;
			GdaEndTime = request.EndTime;
			GdaRequest = request.Request;
			GdaResponse = request.Response;
			GdaAdditionalInfo = request.AdditionalInformation;
			// UTC time of the copy. GdaCreatedOn is filled separately in local time by
			// SetAuditFields when the entity is saved while new.
			GdaCreatedOnUtc = System.DateTime.UtcNow;
			GdaResponseXml = request.ResponseXml;
			GdaRequestBody = request.RequestBody;
		}

		/// <summary>
		/// Builds the static custom-property tables once per type, before any instance can read
		/// them through CustomPropertiesOfType or FieldsCustomPropertiesOfType.
		/// </summary>
		static GenericDataAccessLogEntity()
		{
			SetupCustomPropertyHashtables();
		}
        /// <summary>
        /// Keyed by field name, each rule returns an error message or null/empty when valid. The
        /// dictionary starts empty, so ValidateThis judges only errors stored by other means until
        /// rules are added.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules =
            new System.Collections.Generic.Dictionary<string, System.Func<string>>();

        #endregion

		/// <summary>Initializes a new instance of the <see cref="GenericDataAccessLogEntity"/> class.</summary>
		public GenericDataAccessLogEntity() : base("GenericDataAccessLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="GenericDataAccessLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GenericDataAccessLogEntity(IEntityFields2 fields) : base("GenericDataAccessLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="GenericDataAccessLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this GenericDataAccessLogEntity</param>
		public GenericDataAccessLogEntity(IValidator validator) : base("GenericDataAccessLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="GenericDataAccessLogEntity"/> class.</summary>
		/// <param name="gdaId">PK value for GenericDataAccessLog which data should be fetched into this GenericDataAccessLog object</param>
		public GenericDataAccessLogEntity(System.String gdaId) : base("GenericDataAccessLogEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation, because InitClassEmpty replaces Fields and
			// would discard an earlier value. Setting it does not fetch the row.
			this.GdaId = gdaId;
		}

		/// <summary>Initializes a new instance of the <see cref="GenericDataAccessLogEntity"/> class.</summary>
		/// <param name="gdaId">PK value for GenericDataAccessLog which data should be fetched into this GenericDataAccessLog object</param>
		/// <param name="validator">The custom validator object for this GenericDataAccessLogEntity</param>
		public GenericDataAccessLogEntity(System.String gdaId, IValidator validator) : base("GenericDataAccessLogEntity")
		{
			InitClassEmpty(validator, null);
			// As above, the key has to be set after the fields exist.
			this.GdaId = gdaId;
		}
		
		/// <summary>Private constructor, for (deep) cloning.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="context")]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected GenericDataAccessLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run on the deserialisation constructor path, so the rule
			// dictionary has to be created here; otherwise ValidateThis would hit a null
			// dictionary.
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are read from the stream only outside Fast optimisation.
			// GetObjectData writes them under the same condition, so both sides must change
			// together.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_secSubModule = (SecSubModuleEntity)info.GetValue("_secSubModule", typeof(SecSubModuleEntity));
			    if(_secSubModule!=null)
			    {
			        // Re-attaches the AfterSave handler that is lost with the event subscriptions
			        // during serialisation.
			        _secSubModule.AfterSave+=OnEntityAfterSave;
			    }
				_module = (ModuleEntity)info.GetValue("_module", typeof(ModuleEntity));
			    if(_module!=null)
			    {
			        _module.AfterSave+=OnEntityAfterSave;
			    }
				
				// Fixes up field info after the related entities are restored. It belongs inside
				// the same non-Fast branch.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is unset and it's __ manyToOne collection or 1:1 reference is nulled.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
            // Changing a foreign key value detaches the matching related entity without resetting
            // the field just set, so the navigator cannot point at a different row than the key.
            switch((GenericDataAccessLogFieldIndex)fieldIndex)
			{
				case GenericDataAccessLogFieldIndex.ModuleIdentifier:
					// The first argument signals the related Module that it is being unset. The
					// second, false, keeps the newly assigned ModuleIdentifier.
					DesetupSyncModule(true, false);
					break;
				case GenericDataAccessLogFieldIndex.SsmId:
					DesetupSyncSecSubModule(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SecSubModule":
					this.SecSubModule = (SecSubModuleEntity)entity;
					break;
				case "Module":
					this.Module = (ModuleEntity)entity;
					break;
				default:
					// Names not mapped here are passed to the partial hook so that custom
					// navigators can be handled.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has for the field specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the requested relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations</param>
		/// <returns>The <see cref="RelationCollection" /> with the relation information for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown field names give an empty collection rather than an error.
			switch(fieldName)
			{
				case "SecSubModule":
					toReturn.Add(Relations.SecSubModuleEntityUsingSsmId);
					break;
				case "Module":
					toReturn.Add(Relations.ModuleEntityUsingModuleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapping for the related field name is a one way relation. If the passed in field name is String.Empty or null, the method
		/// will return true if the entire entity has ANY relation which is a one way relation. </summary>
		/// <param name="propertyName">Name of the property to check the relation mappings for.</param>
		/// <returns>True if the relation is a one way relation for the passed in field name, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
			    default:
			        break;
			}
			// This entity declares no one-way relations of its own, so the answer comes from the
			// base class alone.
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SecSubModule":
					SetupSyncSecSubModule(relatedEntity);
					break;
				case "Module":
					SetupSyncModule(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.<br/><br/>
		/// If the property is a collection, it will remove the entity specified from that collection<br/>
		/// If the property is single entity and signalRelatedEntityManyToOne is false, it will set the lead to null directly.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SecSubModule":
					// Called when the related side removes this entity. FK fields are reset to
					// match, and the related entity is not signalled again, which avoids a loop
					// back into it.
					DesetupSyncSecSubModule(false, true);
					break;
				case "Module":
					DesetupSyncModule(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Creates a list with entities that have a dependency on this entity, meaning entities which should be saved before this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Creates a list with entities that have a dependent relation on this entity, meaning entities which should saved after this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are listed here and saved after this one during a recursive
			// save. GetDependingRelatedEntities returns none.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_secSubModule!=null)
			{
				toReturn.Add(_secSubModule);
			}
			if(_module!=null)
			{
				toReturn.Add(_module);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization. If the property <see cref="CommonEntityBase.MarkedForDeletion">MarkedForDeletion</see> is true, the property values are defaulted to avoid
		/// conflicts with objects already deleted in the database.</summary>
		/// <param name="info">The info object to write to</param>
		/// <param name="context">The context of the serialization.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialised without its related entities, so a
				// deleted row does not carry stale references.
				info.AddValue("_secSubModule", (!this.MarkedForDeletion?_secSubModule:null));
				info.AddValue("_module", (!this.MarkedForDeletion?_module:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, as well as the relations of subtypes for which this entity is the supertype. Recurses
		/// down type hierarchies. Used for entity changed tracking fieldname resolving.</summary>
		/// <returns>A list with all relations, or an empty list.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GenericDataAccessLogRelations().GetAllRelations();
		}
		
				

		/// <summary>Gets the ISecSubModuleEntity instance which is related to this entity with the relation specified by the propertyname mapped on the relation for this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSecSubModule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SsmId value, so it reflects the key as it stands, not
			// the entity loaded into SecSubModule.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecSubModuleFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));
			return bucket;
		}

		/// <summary>Gets the IModuleEntity instance which is related to this entity with the relation specified by the propertyname mapped on the relation for this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoModule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ModuleIdentifier value. A changed key selects a
			// different Module even before a refetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ModuleFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));
			return bucket;
		}

		/// <summary>Creates the entity factory for the entity type this instance is, so inheritors can create the proper factory.</summary>
		/// <returns>Factory to produce new entity objects of the entity type this entity object is.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GenericDataAccessLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
	    protected override Dictionary<string, object> GetRelatedData()
	    {
	        var toReturn = new Dictionary<string, object>();
	        toReturn.Add("SecSubModule", _secSubModule);
	        toReturn.Add("Module", _module);
	        return toReturn;
	    }
	    

		/// <summary>Initializes the class members</summary>		
		private void InitClassMembers()
		{
		    PerformDependencyInjection();
            OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up all the custom hashtables. Called from static entity ctor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. Field names must be unique here, or
			// Dictionary.Add throws and type initialisation fails.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaAdditionalInfo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaCreatedOnUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaEndTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaRecordId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaRequest", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaRequestBody", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaResponse", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaResponseXml", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GdaStartTime", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleIdentifier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _secSubModule</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSecSubModule(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _secSubModule, new PropertyChangedEventHandler( OnSecSubModulePropertyChanged ), "SecSubModule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGenericDataAccessLogRelations.SecSubModuleEntityUsingSsmIdStatic, true, signalRelatedEntity, "GenericDataAccessLogs", resetFKFields, new int[] { (int)GenericDataAccessLogFieldIndex.SsmId } );
			_secSubModule = null;
		}
		
		/// <summary>setups the sync logic for member _secSubModule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSecSubModule(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check, the desetup step would
			// reset SsmId and detach the entity that is about to be set again.
			if(_secSubModule!=relatedEntity)
			{		
				// The old entity is unhooked and its FK field reset before the new one is stored,
				// so events from the previous entity stop arriving.
				DesetupSyncSecSubModule(true, true);
				_secSubModule = (SecSubModuleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _secSubModule, new PropertyChangedEventHandler( OnSecSubModulePropertyChanged ), "SecSubModule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGenericDataAccessLogRelations.SecSubModuleEntityUsingSsmIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change events of properties in an related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnSecSubModulePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>Removes the sync logic for member _module</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncModule(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGenericDataAccessLogRelations.ModuleEntityUsingModuleIdentifierStatic, true, signalRelatedEntity, "GenericDataAccessLogs", resetFKFields, new int[] { (int)GenericDataAccessLogFieldIndex.ModuleIdentifier } );
			_module = null;
		}
		
		/// <summary>setups the sync logic for member _module</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncModule(IEntityCore relatedEntity)
		{
			// Same guard as for SecSubModule. Assigning the current Module again must not reset
			// ModuleIdentifier.
			if(_module!=relatedEntity)
			{		
				DesetupSyncModule(true, true);
				_module = (ModuleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGenericDataAccessLogRelations.ModuleEntityUsingModuleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change events of properties in an related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnModulePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GenericDataAccessLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Only a null argument creates a
			// fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			// A null validator is accepted, and leaves only the rules in _validationRules plus the
			// entity's own checks.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static GenericDataAccessLogRelations Relations
		{
			// Each access returns a new relations object, so callers can change the result without
			// affecting one another.
			get	{ return new GenericDataAccessLogRelations();}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the .NET 2.0 version</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Retrieves the related entity of type 'SecSubModuleEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object which represents an instance of the target entity related to this entity</returns>
		public static IPrefetchPathElement2 PrefetchPathSecSubModule
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "SecSubModule". Renaming that case would make the indexer fail.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SecSubModuleEntityFactory))), (IEntityRelation)GetRelationsForField("SecSubModule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenericDataAccessLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, 0, null, null, null, null, "SecSubModule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Retrieves the related entity of type 'ModuleEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new IPrefetchPathElement2 object which represents an instance of the target entity related to this entity</returns>
		public static IPrefetchPathElement2 PrefetchPathModule
		{
			get
			{
				// Likewise relies on the "Module" case producing one relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ModuleEntityFactory))), (IEntityRelation)GetRelationsForField("Module")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenericDataAccessLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ModuleEntity, 0, null, null, null, null, "Module", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
	
			/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GenericDataAccessLogEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GenericDataAccessLogEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The GdaAdditionalInfo property of the Entity GenericDataAccessLog<br/><br/>
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaAdditionalInfo".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String GdaAdditionalInfo
		{
			// GenericDataAccessLogFieldIndex.GdaAdditionalInfo is an NVarChar(2000) column and may
			// be null. Longer text is not cut here.
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.GdaAdditionalInfo, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaAdditionalInfo, value); }
		}

		/// <summary>The GdaCreatedBy property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String GdaCreatedBy
		{
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.GdaCreatedBy, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaCreatedBy, value); }
		}

		/// <summary>The GdaCreatedOn property of the Entity GenericDataAccessLog<br/><br/>
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.DateTime GdaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)GenericDataAccessLogFieldIndex.GdaCreatedOn, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaCreatedOn, value); }
		}

		/// <summary>The GdaCreatedOnUtc property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaCreatedOnUtc".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.DateTime GdaCreatedOnUtc
		{
			get { return (System.DateTime)GetValue((int)GenericDataAccessLogFieldIndex.GdaCreatedOnUtc, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaCreatedOnUtc, value); }
		}

		/// <summary>The GdaEndTime property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaEndTime".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.DateTime> GdaEndTime
		{
			// GdaEndTime is read with false as the second argument, so a database null comes back
			// as null rather than a default DateTime.
			get { return (Nullable<System.DateTime>)GetValue((int)GenericDataAccessLogFieldIndex.GdaEndTime, false); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaEndTime, value); }
		}

		/// <summary>The GdaId property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String GdaId
		{
			// GdaId is the string primary key, NVarChar(50). When left null on a new entity it can
			// be generated during save.
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.GdaId, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaId, value); }
		}

		/// <summary>The GdaRecordId property of the Entity GenericDataAccessLog<br/><br/>
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaRecordId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String GdaRecordId
		{
			// GdaRecordId is an NVarChar(20) column and is not nullable.
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.GdaRecordId, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaRecordId, value); }
		}

		/// <summary>The GdaRequest property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaRequest".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String GdaRequest
		{
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.GdaRequest, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaRequest, value); }
		}

		/// <summary>The GdaRequestBody property of the Entity GenericDataAccessLog<br/><br/>
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaRequestBody".<br/>
		/// Table field type characteristics (type, precision, scale, length): XML, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String GdaRequestBody
		{
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.GdaRequestBody, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaRequestBody, value); }
		}

		/// <summary>The GdaResponse property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaResponse".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String GdaResponse
		{
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.GdaResponse, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaResponse, value); }
		}

		/// <summary>The GdaResponseXml property of the Entity GenericDataAccessLog<br/><br/>
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaResponseXML".<br/>
		/// Table field type characteristics (type, precision, scale, length): XML, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String GdaResponseXml
		{
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.GdaResponseXml, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaResponseXml, value); }
		}

		/// <summary>The GdaStartTime property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.GdaStartTime".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.DateTime> GdaStartTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)GenericDataAccessLogFieldIndex.GdaStartTime, false); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.GdaStartTime, value); }
		}

		/// <summary>The ModuleIdentifier property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.ModuleIdentifier".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String ModuleIdentifier
		{
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.ModuleIdentifier, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.ModuleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable and nothing in this class assigns it. If it is never set, it
			// reads as the default Guid.
			get { return (System.Guid)GetValue((int)GenericDataAccessLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.Rowguid, value); }
		}

		/// <summary>The SitId property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.SitId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.SitId, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.SitId, value); }
		}

		/// <summary>The SsmId property of the Entity GenericDataAccessLog<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on field: "GenericDataAccessLog.SsmId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String SsmId
		{
			get { return (System.String)GetValue((int)GenericDataAccessLogFieldIndex.SsmId, true); }
			set	{ SetValue((int)GenericDataAccessLogFieldIndex.SsmId, value); }
		}


		/// <summary>Gets / sets related entity of type 'SecSubModuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SecSubModuleEntity SecSubModule
		{
			get	{ return _secSubModule; }
			// During deserialisation the related entity is wired directly, without the navigator.
			// This avoids touching the other side of the relation while its state is only partly
			// restored.
			set { if(this.IsDeserializing) { SetupSyncSecSubModule(value);} else { SetSingleRelatedEntityNavigator(value, "GenericDataAccessLogs", "SecSubModule", _secSubModule, true); } }
		}

		/// <summary>Gets / sets related entity of type 'ModuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ModuleEntity Module
		{
			get	{ return _module; }
			// Outside deserialisation, the navigator also keeps the related entity's
			// GenericDataAccessLogs side in step.
			set { if(this.IsDeserializing) { SetupSyncModule(value);} else { SetSingleRelatedEntityNavigator(value, "GenericDataAccessLogs", "Module", _module, true); } }
		}

		/// <summary>Gets the inheritance level of the type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether the entity this IEntity2 implementing entity instance represents is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the entity, for use by the CloneEntityFieldObject() private member and the base class</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GenericDataAccessLogEntity; }
		}




		/// <summary>Method which is called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>raised when the validation changes for the entity, and provides error messages for fields</summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>tells you if the entity is valid</summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so calling ValidateThis
                // repeatedly with the same outcome raises nothing.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>re-evaluates the property validation rules for this entity object</summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // call validation delegate for each field and set/clear errormessage as appropriate
            foreach (var validation in _validationRules)
            {
                // An empty or null result from a rule means that field passed. A passing rule does
                // not clear an error already stored for that field.
                var validationResult = validation.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(validation.Key, validationResult, false);
                    // Raising PropertyChanged for the field lets bound views pick up the new error
                    // text.
                    OnPropertyChanged(validation.Key);
                }
            }
            // Validity is judged from every error stored per field, not only from the rules just
            // run. An error set earlier through SetRelatedEntityFieldError or SetEntityFieldError
            // still makes the entity invalid here.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        /// <summary>
        /// Stamps audit fields by name suffix, so any field whose name ends in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is written here, whatever entity it belongs to.
        /// Created fields are set only while the entity is new; Updated fields are set on every
        /// save.
        /// </summary>
        private void SetAuditFields()
        {
            var currentUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    //EntityCreated/UpdatedBy
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the CreatedBy field as it was. GdaCreatedBy is not
                        // nullable, so a new record with no current user keeps whatever value the
                        // caller gave it.
                        if (currentUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                        }
                    }

                    //EntityCreated/UpdatedOn
                    if (field.EndsWith("CreatedOn"))
                    {
                        // GdaCreatedOn takes local time from DateTime.Now, while
                        // SetEntityProperties fills GdaCreatedOnUtc from UtcNow. The two columns
                        // differ by the server's UTC offset, so they must not be compared as if
                        // they were in the same zone.
                        this.Fields[field].CurrentValue = System.DateTime.Now;
                    }

                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (currentUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = System.DateTime.Now;
                }

            }
        }

        /// <summary>if this is true, the auto auditing will not run</summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters here. Audit fields are filled first so that validation sees them.
        /// Validation runs before the key is generated, so an invalid entity throws without asking
        /// the key generator for a value.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            //Run auto auditing
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            //Do full entity level validation
            if (!ValidateThis())
            {
                var errorStrings = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var fieldError in DataErrorInfoErrorsPerField)
                    {
                        errorStrings.Append(System.Environment.NewLine);
                        errorStrings.Append(fieldError.Value);
                    }
                }
                // Throwing here aborts the save. The message lists one error per field, each on
                // its own line, taken from DataErrorInfoErrorsPerField.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorStrings, this as IEntityCore);
            }

            //If the new entity has a single string primary key without a value and uses the standard identifier, generate the key
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved through the service locator only when a
                            // key is actually needed, so saves that already carry a key do not
                            // depend on its registration.
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // If the generator does not treat this entity as a standard
                            // identifier, the key stays null and the save goes ahead without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                //Create primary key and set to the relevant field if it isn't set
                                var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }

                        }
                    }
                }
            }

        }
        /// <summary>
        /// Lets callers attach an error to a field from outside, for example after checking related
        /// data. The error stays until it is cleared, so the next ValidateThis will report the
        /// entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name SecSubModule</summary>
			public static readonly string SecSubModule = "SecSubModule";
			/// <summary>Member name Module</summary>
			public static readonly string Module = "Module";
		}

		#region Included Code

		#endregion
	}
}
#pragma warning restore 1591
