using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmVesselJobSupportingNote'.<br/><br/></summary>
	[Serializable]
	public class PpmVesselJobSupportingNoteEntity : CommonEntityBase
	{
		private ScheduleTaskEntity _scheduleTask;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Class Constructors

		/// <summary>
		/// The per-field custom property tables are built once per type and shared by all
		/// instances.
		/// </summary>
		static PpmVesselJobSupportingNoteEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		
		/// <summary>Initializes a new instance of the <see cref="PpmVesselJobSupportingNoteEntity"/> class.</summary>
		public PpmVesselJobSupportingNoteEntity() : base("PpmVesselJobSupportingNoteEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmVesselJobSupportingNoteEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmVesselJobSupportingNoteEntity(IEntityFields2 fields) : base("PpmVesselJobSupportingNoteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmVesselJobSupportingNoteEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this PpmVesselJobSupportingNoteEntity</param>
		public PpmVesselJobSupportingNoteEntity(IValidator validator) : base("PpmVesselJobSupportingNoteEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PpmVesselJobSupportingNoteEntity"/> class.</summary>
		/// <param name="psnId">PK value for PpmVesselJobSupportingNote which data should be fetched into this PpmVesselJobSupportingNote object</param>
		public PpmVesselJobSupportingNoteEntity(System.String psnId) : base("PpmVesselJobSupportingNoteEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key; no data is fetched here.
			this.PsnId = psnId;
		}
	
		/// <summary>Initializes a new instance of the <see cref="PpmVesselJobSupportingNoteEntity"/> class.</summary>
		/// <param name="psnId">PK value for PpmVesselJobSupportingNote which data should be fetched into this PpmVesselJobSupportingNote object</param>
		/// <param name="validator">The custom validator object for this PpmVesselJobSupportingNoteEntity</param>
		public PpmVesselJobSupportingNoteEntity(System.String psnId, IValidator validator) : base("PpmVesselJobSupportingNoteEntity")
		{
			InitClassEmpty(validator, null);
			this.PsnId = psnId;
		}

		/// <summary>Private constructor, for binary deserialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmVesselJobSupportingNoteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the serialization constructor, so the rule
			// dictionary is created here; without it ValidateThis would fail on a deserialized
			// entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related schedule task is not written by GetObjectData, so
			// it must not be read back here either; both sides test the same flag.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(_scheduleTask!=null)
				{
					// Re-attaches the after-save handler that deserialization does not restore.
					_scheduleTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field has been set. It will remove the current relation objectsajd will set up a new relation, related to the FK field.</summary>
		/// <param name="fieldIndex">Index in the Fieldsarray of the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmVesselJobSupportingNoteFieldIndex)fieldIndex)
			{
				// Changing PstId breaks the link to the loaded ScheduleTask so that the object
				// cannot point at a different task than the key does.
				case PpmVesselJobSupportingNoteFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Method which is used by the datafactory to set the relatedEntity into the correct property. It will setup two-way relations, if applicable for the relation.</summary>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property in which to set the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;

				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of the entity, with the related entity. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the entity, with the related entity. This method is used for prefetch path generation purposes</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relation collection with the relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ScheduleTask":
					toReturn.Add(Relations.ScheduleTaskEntityUsingPstId);
					break;
			}
			return toReturn;
		}
	
		/// <summary>Returns true if there is at least one relation of the current entity object with another entity which uses a N:1 / 1:1 (the related entity is of type m:1 or 1:1 related to this entity). This method performs a subset of the full relation type check, and returns true if the relation is
		/// of type M:1/1:1. This method is used by FindRelatedEntitiesOverMultiUseNNRelations() to find the related entities which are related using a m:1 / 1:1 relation.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to test, or null / string.empty to test if the entity has at least one N:1/1:1 relation</param>
		/// <returns>True or false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity onto this entity, based on the passed in fieldName. The fieldName is one of the FK fields in the field list.</summary>
		/// <param name="relatedEntity">Active PK field holding entity.</param>
		/// <param name="fieldName">Name of the field name in the FK fields in the field list</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity from this entity, based on the passed fieldName. The fieldName is one of the FK fields in the field list. The internal management removes the relation with the related entity. 
		/// But it does not nessecarily delete the related entity, or changes the related entity in any way. </summary>
		/// <param name="relatedEntity">Related entity to unset. Is used for validation checks if the passed entity is the current set entity (fieldname specified) for that field</param>
		/// <param name="fieldName">Name of the field which holds the active foreign key value</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone related entity but this is not required.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are related to this entity through a relation where those entities are the 'parent'. In other words: the entities which are referenced by this entity.</summary>
		/// <returns>List of entities related to this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are related to this entity through a relation where those entities are the 'child'. In other words: the entities which are referencing this entity.</summary>
		/// <returns>List of entities related to this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_scheduleTask!=null)
			{
				toReturn.Add(_scheduleTask);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store related entities of this entity. In other words, gets all the entity collections responsible for relations where entity object of this entity type is the 'parent'.</summary>
		/// <returns>List of all related IEntityCollections to this entity's collection</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Gets the object data, required by the ISerializable interface. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its schedule task.
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Returns a list of all the relations the entity has with other entities.</summary>
		/// <returns>A list of IRelation instances. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmVesselJobSupportingNoteRelations().GetAllRelations();
		}


		/// <summary>Retrieves the related entity of type 'ScheduleTask', using a relation of type 'N:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket instance which represents a relation between the type of entity to fetch and the entity this method was called on. Used by prefetch path logic.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			// Filters on this entity's current PstId; a null PstId yields a filter matching no
			// stored key.
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.PstId, null, ComparisonOperator.Equal, this.PstId));
			return filter;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of the type this collection is for.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmVesselJobSupportingNoteEntityFactory));
		}
	
		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary with key->value pairs of all the field and related entities of this entity which are currently in memory.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ScheduleTask", _scheduleTask);
			return toReturn;
		}
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _scheduleTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passes PstId as the FK field to reset; when resetFKFields is true the key is cleared
			// along with the reference.
			base.PerformDesetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesselJobSupportingNoteRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PpmVesselJobSupportingNotes", resetFKFields, new int[] { (int)PpmVesselJobSupportingNoteFieldIndex.PstId } );
			_scheduleTask = null;
		}
	
		/// <summary> setups the sync logic for member _scheduleTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncScheduleTask(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids unhooking and rehooking
			// the change handler.
			if(_scheduleTask!=relatedEntity)
			{		
				// Detaches the old task, signalling it and resetting PstId, before the new one is
				// attached.
				DesetupSyncScheduleTask(true, true);
				_scheduleTask = (ScheduleTaskEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _scheduleTask, new PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesselJobSupportingNoteRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from the
		/// related entity 'ScheduleTask'. This handler will be executed before the handlers defined in the
		/// entity class for the property/relation. If you make change to relations, please do it in the related entity event handler or use the
		/// FixupDeserialization() method of this entity. Using that method will be the preferred way.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnScheduleTaskPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmVesselJobSupportingNoteEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A passed-in fields object is used as given; only when it is null are fresh fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
				
		#region Included Code

		#endregion

		#region Static CustomProperties

		/// <summary>Gets all custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		#endregion
		#region Relations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmVesselJobSupportingNoteRelations Relations { get { return new PpmVesselJobSupportingNoteRelations(); } }

		/// <summary>Retrieves all related entities of type 'ScheduleTaskEntity' using a relation of type 'N:1'. This method is used by prefetch path query generation methods for elements for this prefetchpath element.</summary>
		/// <returns>New IEntityRelation object, ready for use for prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathScheduleTask { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesselJobSupportingNoteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		#endregion
		
		#region Custom Properties
		/// <summary>Gets all custom properties of this entity. Same as CustomProperties, but instance based access</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PpmVesselJobSupportingNoteEntity.CustomProperties; } }

		/// <summary>Gets all custom properties of all entity fields. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
	
		/// <summary>Gets all custom properties of this entity type; keys are fieldnames, values are dictionaries of customproperty key->value of that field. Same as FieldsCustomProperties, but instance based access</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmVesselJobSupportingNoteEntity.FieldsCustomProperties; } }
		#endregion

		/// <summary>The PsnDeleted property of the Entity PpmVesselJobSupportingNote</summary>
		public virtual System.Boolean PsnDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnDeleted, true); }
			set	{ SetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnDeleted, value); }
		}

		/// <summary>The PsnId property of the Entity PpmVesselJobSupportingNote</summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnId, true); }
			set	{ SetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnId, value); }
		}

		/// <summary>The PsnText property of the Entity PpmVesselJobSupportingNote</summary>
		public virtual System.String PsnText
		{
			get { return (System.String)GetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnText, true); }
			set	{ SetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnText, value); }
		}

		/// <summary>The PsnUpdatedBy property of the Entity PpmVesselJobSupportingNote</summary>
		public virtual System.String PsnUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnUpdatedBy, true); }
			set	{ SetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnUpdatedBy, value); }
		}

		/// <summary>The PsnUpdatedOn property of the Entity PpmVesselJobSupportingNote</summary>
		public virtual System.DateTime PsnUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnUpdatedOn, true); }
			set	{ SetValue((int)PpmVesselJobSupportingNoteFieldIndex.PsnUpdatedOn, value); }
		}

		/// <summary>The PstId property of the Entity PpmVesselJobSupportingNote</summary>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmVesselJobSupportingNoteFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmVesselJobSupportingNoteFieldIndex.PstId, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmVesselJobSupportingNote</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmVesselJobSupportingNoteFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmVesselJobSupportingNoteFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'ScheduleTaskEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get { return _scheduleTask; }
			set
			{
				// During deserialization the link is rebuilt directly; otherwise the navigator
				// also updates the task's PpmVesselJobSupportingNotes collection.
				if(this.IsDeserializing)
				{
					SetupSyncScheduleTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmVesselJobSupportingNotes", "ScheduleTask", _scheduleTask, true); 
				}
			}
		}

		/// <summary> Represents the run-time type of the entity, which can be used in switch statements instead of using reflection.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;  } }
		/// <summary>Gets a value indicating wheter this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;  } }		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesselJobSupportingNoteEntity; } }

		/// <summary>Executed after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Custom Entity code

		/// <summary>Event which will be raised when the validation state of this Entity Instance changes.</summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;		
		/// <summary>Gets boolean flag that identifies if this Entity Instance is valid or not.</summary>
		public bool IsValidEntity 
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
						this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>Applies validation logic to entity based on the specified validation rule collection in _validationRules. The state of the entity is reported by the return value and by the IsValidEntity property.</summary>
		public bool ValidateThis()
		{
			// Rules only add errors; a rule returning null or empty does not clear an error set
			// earlier, so IsValidEntity stays false until those errors are cleared elsewhere.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is read from every field error on the entity, not only from the rules run
			// here.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0 ? true : false;               
			return IsValidEntity;
		}
		
		/// <summary>Set the createdby,updatedby,createdon and updatedon fields of this entity.</summary>
		private void SetAuditFields()
        {
            // Resolved through the service locator on every save, so a context user service must
            // be registered before any save, even one that changes only non-audit fields.
            var loggonContextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Matching is by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy
			// or UpdatedOn is stamped. This entity has only PsnUpdatedBy and PsnUpdatedOn, so the
			// CreatedBy and CreatedOn branches never match here.
			foreach (string fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew && fieldname.EndsWith("CreatedBy"))
				{
					if (loggonContextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = loggonContextUser.GetCurrentUser().UserId;
					}
				}
                if (this.IsNew && fieldname.EndsWith("CreatedOn"))
                {
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
                // UpdatedBy and UpdatedOn are stamped on every save, new or existing. A null user
                // id leaves the previous UpdatedBy value in place while UpdatedOn still changes.
                if (fieldname.EndsWith("UpdatedBy"))
                {
					if (loggonContextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = loggonContextUser.GetCurrentUser().UserId;
					}
				}
                // DateTime.Now is local server time, not UTC.
                if (fieldname.EndsWith("UpdatedOn"))
                {
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>Constants for the names of the member entities which can be prefetched by name.</summary>
		public static class MemberNames
		{
			/// <summary>ScheduleTask</summary>
            public static readonly string ScheduleTask = "ScheduleTask";
        }
		
		/// <summary>Gets or sets a value indicating whether the automatic setting of the audit fields is bypassed.</summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>Executed right before saving/updating the entity.</summary>
		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When auditing is bypassed, the caller must set PsnUpdatedBy and PsnUpdatedOn itself;
            // they are then saved exactly as given.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
			}
            // Validation runs after the audit fields are filled in, so rules that check the
            // updated-by or updated-on values see the values about to be saved.
            if (!this.ValidateThis())
            {
                StringBuilder ErrorString = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						ErrorString.Append(Environment.NewLine);
						ErrorString.Append(error.Value);
					}
				}
				// Throwing here stops the save; the message lists every field error collected,
				// each on its own line, including errors set earlier through
				// SetRelatedEntityFieldError.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + ErrorString.ToString(), this);
			}

			// Only new entities with a single string key get a generated value; composite or
			// non-string keys are left as the caller set them. This runs after validation, so a
			// record that fails validation never consumes a generated key.
			if ((base.IsNew) && (this.PrimaryKeyFields.Count == 1) && (this.PrimaryKeyFields[0].DataType == typeof(System.String)))
            {
                // A key the caller already set is kept, and the generator is not consulted at all.
                // Only a null value triggers generation; an empty string counts as a value and is
                // kept.
                if (this.PrimaryKeyFields[0].CurrentValue == null)
				{
					var loggonPrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                    // The generator decides whether this entity follows the standard key scheme;
                    // if it says no, the key stays null and the save goes on with it.
                    if (loggonPrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						string pkValue = loggonPrimaryKeyGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = pkValue;
					}
				}
            }
		}
		
		/// <summary>
		/// Generice method used for validation purpose of the related entity.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The validation rule result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
	}
}
