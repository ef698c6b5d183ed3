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
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixTemplateValuesMapping'.<br/><br/></summary>
	[Serializable]
	public class CrewTrainingMatrixTemplateValuesMappingEntity : CommonEntityBase
	
	{
		private CrewTrainingMatrixTemplateEntity _crewTrainingMatrixTemplate;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		static CrewTrainingMatrixTemplateValuesMappingEntity()
		{
			// Runs once per type, before any instance exists, so the static custom property tables
			// are filled before CustomPropertiesOfType is read.
			SetupCustomPropertyHashtables();
		}
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateValuesMappingEntity"/> class.</summary>
		public CrewTrainingMatrixTemplateValuesMappingEntity():base("CrewTrainingMatrixTemplateValuesMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateValuesMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixTemplateValuesMappingEntity(IEntityFields2 fields):base("CrewTrainingMatrixTemplateValuesMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateValuesMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixTemplateValuesMappingEntity</param>
		public CrewTrainingMatrixTemplateValuesMappingEntity(IValidator validator):base("CrewTrainingMatrixTemplateValuesMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateValuesMappingEntity"/> class.</summary>
		/// <param name="tmvId">PK value for CrewTrainingMatrixTemplateValuesMapping which data should be fetched into this CrewTrainingMatrixTemplateValuesMapping object</param>
		public CrewTrainingMatrixTemplateValuesMappingEntity(System.String tmvId):base("CrewTrainingMatrixTemplateValuesMappingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only assigns TmvId; no data is fetched here, and a non-null value
			// keeps OnBeforeEntitySave from generating a key.
			this.TmvId = tmvId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixTemplateValuesMappingEntity"/> class.</summary>
		/// <param name="tmvId">PK value for CrewTrainingMatrixTemplateValuesMapping which data should be fetched into this CrewTrainingMatrixTemplateValuesMapping object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixTemplateValuesMappingEntity</param>
		public CrewTrainingMatrixTemplateValuesMappingEntity(System.String tmvId, IValidator validator):base("CrewTrainingMatrixTemplateValuesMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.TmvId = tmvId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTrainingMatrixTemplateValuesMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			
		{
			// Deserialization skips field initializers, so the rules dictionary must be recreated
			// here or ValidateThis would hit a null collection.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// In Fast mode related entities are not written to the stream, so the navigator and
			// fixup are restored only in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)info.GetValue("_crewTrainingMatrixTemplate", typeof(CrewTrainingMatrixTemplateEntity));
				if(_crewTrainingMatrixTemplate!=null)
				{
					// Reattaches the save handler so changes saved on the parent template still
					// reach this entity after deserialization.
					_crewTrainingMatrixTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Restores field and entity metadata that is not carried by the serialized data.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	


		/// <summary>Performs the insert action of a sync operation with a related entity which uses an FK field on this entity for the relation it represents. (so the unique key of the related entity is the PK) (OneToOne relation).</summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <remarks> For example, for Order.CustomerID which points to Customer.CustomerID, this method is called with fieldIndex = the index of field CustomerID in this Order.Fields collection</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewTrainingMatrixTemplateValuesMappingFieldIndex)fieldIndex)
			{
				case CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmtId:
					// Changing TmtId directly breaks the link to the loaded parent template so the
					// navigator cannot point at a template with a different id; the FK field keeps
					// its new value.
					DesetupSyncCrewTrainingMatrixTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewTrainingMatrixTemplate":
					this.CrewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field passed. This method is only usable for fields which represent a foreign key in the database.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection of relations which represent the relations this entity has with other entities using the fk in the field passed</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field passed. This method is only usable for fields which represent a foreign key in the database</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A collection of relations which represent the relations this entity has with other entities using the fk in the field passed</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewTrainingMatrixTemplate":
					relations.Add(CrewTrainingMatrixTemplateValuesMappingEntity.Relations.CrewTrainingMatrixTemplateEntityUsingTmtId);
					break;
			}
			return relations;
		}



		/// <summary>Checks if for the relations this entity has, one-way relations are defined in the opposite direction. If so, one of the two relations is an error (all one way relations should always be bi-directional). In case of doubt, trust this method over IsConsistent(), which focus on 2-way relations. </summary>
		/// <returns>true if the object is in sync with its data represented in the database, false otherwise</returns>
		/// <exception cref="ORMRelationsNotConsistentException">Thrown when a relation isn't consistent.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundInconsistencies = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			// No one-way relations are checked on this entity, so the result comes only from the
			// base class.
			return (numberOfFoundInconsistencies <= 0) && base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the field to set the releated entity for.</param>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixTemplate":
					SetupSyncCrewTrainingMatrixTemplate(relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the field to set the releated entity for.</param>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, the opposite direction of this relation should be unset as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixTemplate":
					// Unsetting from the template side clears TmtId as well, but does not signal
					// back, since the template is already handling the removal.
					DesetupSyncCrewTrainingMatrixTemplate(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities referenced by this entity, which depend on this entity for their existence, i.e. deleting this entity should result in deleting the returned entities as well.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity, which this entity depends on, i.e. deleting the returned entities should result in deleting this entity as well.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent template is listed as something this entity depends on, so it is saved
			// before this row during a recursive save and its Id is available for TmtId.
			if(_crewTrainingMatrixTemplate!=null)
			{
				toReturn.Add(_crewTrainingMatrixTemplate);
			}
			return toReturn;
		}


		/// <summary>Gets all related data objects, related to this entity and stored locally for re-use. Can be used for clean-up routines</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		
		/// <summary>Gets the object data for serialization purposes</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the check in the deserialization constructor, which reads
			// "_crewTrainingMatrixTemplate" only when not in Fast mode; otherwise the key is
			// missing on read.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes a null parent, so the parent template is
				// not serialized along with a row about to be deleted.
				info.AddValue("_crewTrainingMatrixTemplate", (!this.MarkedForDeletion?_crewTrainingMatrixTemplate:null));
			}
			// Base class, at the end, since this one might resolve some entity references using the above one
			base.GetObjectData(info, context);
		}
		
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixTemplateValuesMappingRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entity of type 'CrewTrainingMatrixTemplateEntity' which is related to this entity via a relation of type '1:n', using the relation the related object is on the 'one'-side.</summary>
		/// <returns>A fully filled IEntityRelation object which represents the relation between this entity and a CrewTrainingMatrixTemplateEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters templates on Id equal to this entity's TmtId; with a null TmtId no template
			// row will match.
			bucket.PredicateExpression.Add(CrewTrainingMatrixTemplateFields.Id==this.TmtId);
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
#pragma warning disable 612
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateValuesMappingEntityFactory));
#pragma warning restore 612
		}
		
		/// <summary>Adds the member entity collections queue with the ones stored in this entity, ready for a save operation. Used by recursive save logic, do not use directly.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}
		
		/// <summary>Gets the member entity collections queue with the ones stored in this entity, ready for a save operation. Used by recursive save logic, do not use directly.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Adds the member entity collections to the collections queue stored in the relationCollections.</summary><param name="collectionsQueue">The collections queue.</param><param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}		
	
		/// <summary>Gets the related data as a dictionary, where the key is the relation type and the values are the properties with their new values.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}		

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each listed field gets its own empty dictionary so FieldsCustomProperties has an
			// entry for every field name.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmvCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmvCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmvCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmvFkmatchId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmvFkmatchType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmvUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmvUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the property-changed handler and relation sync from the old template;
			// "CrewTrainingMatricesTemplateValuesMapping" names the collection on the template
			// side that is updated when signalRelatedEntity is true.
			PerformDesetupSyncRelatedEntity(_crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", StaticCrewTrainingMatrixTemplateValuesMappingRelations.CrewTrainingMatrixTemplateEntityUsingTmtIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesTemplateValuesMapping", resetFKFields, new int[] { (int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmtId } );
			_crewTrainingMatrixTemplate = null;
		}

		/// <summary> setups the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixTemplate(IEntityCore relatedEntity)
		{
			// Assigning the template already linked does nothing, so there is no detach and
			// reattach and TmtId is not reset.
			if(_crewTrainingMatrixTemplate!=relatedEntity)
			{		
				// The old template is detached and TmtId reset before the new one is linked, so
				// this row is never left in the old template's collection.
				DesetupSyncCrewTrainingMatrixTemplate(true, true);
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", StaticCrewTrainingMatrixTemplateValuesMappingRelations.CrewTrainingMatrixTemplateEntityUsingTmtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of a related entity of type 'CrewTrainingMatrixTemplate'. These events are used for we sync logic for related entities which are directly referenced by this entity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnCrewTrainingMatrixTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixTemplateValuesMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A supplied fields object is used as it is; otherwise a fresh, empty set is created,
			// which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
	
			OnInitialized();
		}



		///<summary>Returns the relation object, being a RelationCollection with all relations used in this entity object</summary>
		public static CrewTrainingMatrixTemplateValuesMappingRelations Relations
		{
			// A new relations object is built on each access; cache it in a local when it is used
			// in a loop.
			get	{ return new CrewTrainingMatrixTemplateValuesMappingRelations();}
		}
	

		/// <summary>CustomProperties of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'CrewTrainingMatrixTemplateValuesMapping.CrewTrainingMatrixTemplate - CrewTrainingMatrixTemplate.CrewTrainingMatricesTemplateValuesMapping (m:1)'. This property should only be used for query prefetch purposes and should never be used directly.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixTemplate
		{
			// The [0] index relies on GetRelationsForField always returning exactly one relation
			// for "CrewTrainingMatrixTemplate".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateEntityFactory))) ,(IEntityRelation)GetRelationsForField("CrewTrainingMatrixTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateValuesMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateEntity, 0, null, null, null, null, "CrewTrainingMatrixTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in .NET 3.5 and higher versions</remarks>
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CrewTrainingMatrixTemplateValuesMappingEntity.CustomProperties;}
		}

		/// <summary>Dictionary with per field the custom properties of this entitity type.</summary>
		/// <remarks>Only available in .NET 3.5 and higher versions</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the type of this entity type for all fields.</summary>
		/// <remarks>Only available in .NET 3.5 and higher versions</remarks>
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewTrainingMatrixTemplateValuesMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The TmtId property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.String TmtId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmtId, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmtId, value); }
		}

		/// <summary>The TmvCancelled property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.Boolean TmvCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCancelled, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCancelled, value); }
		}

		/// <summary>The TmvCreatedBy property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.String TmvCreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCreatedBy, value); }
		}

		/// <summary>The TmvCreatedOn property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.DateTime TmvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCreatedOn, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvCreatedOn, value); }
		}

		/// <summary>The TmvFkmatchId property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.String TmvFkmatchId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvFkmatchId, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvFkmatchId, value); }
		}

		/// <summary>The TmvFkmatchType property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.String TmvFkmatchType
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvFkmatchType, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvFkmatchType, value); }
		}

		/// <summary>The TmvId property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.String TmvId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvId, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvId, value); }
		}

		/// <summary>The TmvUpdatedBy property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.String TmvUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvUpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvUpdatedBy, value); }
		}

		/// <summary>The TmvUpdatedOn property of the Entity CrewTrainingMatrixTemplateValuesMapping<br/><br/></summary>
		public virtual System.DateTime TmvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvUpdatedOn, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateValuesMappingFieldIndex.TmvUpdatedOn, value); }
		}


		/// <summary>Gets / sets related entity of type 'CrewTrainingMatrixTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewTrainingMatrixTemplateEntity CrewTrainingMatrixTemplate
		{
			get	{ return _crewTrainingMatrixTemplate; }
			// While deserializing, the link is set up directly without signalling the template's
			// collection, because the template side is restored from the same stream.
			set { if(this.IsDeserializing) SetupSyncCrewTrainingMatrixTemplate(value); else SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesTemplateValuesMapping", "CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate, true);}
		}




		/// <summary>Returns true if this entity is a subType of another entity. If so, a TypeDefaultValue object is available and can be fetched using GetCurrentTypeDefaultValue()</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
 
		/// <summary>Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Returns the value object of the TypeDefault for this object. For this method to succeed, you have to check whether this entity is a subtype of another entity. (using LLBLGenProIsSubType). LLBLGenProIsSubType Returns false.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get 
			{ 
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateValuesMappingEntity; 
			}
		}
		
		#region Included Code

		#endregion
		
		/// <summary>Code which is called after the class is fully initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Gets triggered when the entity validation changes state.</summary>
		public event EventHandler ValidationChanged;
		/// <summary>Gets / sets a value indicating whether the current entity passes validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of state, so setting the same value
				// twice raises it once.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>Forces the current entity to be validated and sets the IsValidEntity property.</summary>
		/// <returns>The current value of IsValidEntity.</returns>
		public bool ValidateThis()
		{
			// Every rule registered in _validationRules runs; a rule that returns null or empty
			// counts as a pass and does not clear an error already recorded for that field.
			foreach (var rule in _validationRules)
			{
				var ruleError = rule.Value();
				if (!string.IsNullOrEmpty(ruleError))
				{
					// The error is stored per field name, so two rules under the same key cannot
					// both be registered, and a later error for a field replaces an earlier one.
					SetEntityFieldError(rule.Key, ruleError, false);
					// Raising PropertyChanged for the field lets bound controls refresh and show
					// the error.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity depends on all recorded field errors, including ones set from outside
			// through SetRelatedEntityFieldError, not only on the rules run here.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit fields by name suffix rather than by field index, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set, here the Tmv-prefixed ones.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on each call; a missing IContextUserService registration makes every save
			// fail unless ByPassAutoAuditing is set.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.
				Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so an update never
				// overwrites the original creator or creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves CreatedBy unchanged instead of clearing it; the
						// timestamp is still set.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// Uses local time from DateTime.Now, not UTC, for both CreatedOn and
					// UpdatedOn.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on inserts as well, so a new record starts with
				// UpdatedBy/UpdatedOn equal to its created values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		
		public bool ByPassAutoAuditing { get; set; }
		
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation so that rules checking the
			// CreatedBy/UpdatedBy/On fields see the stamped values rather than the unsaved ones.
			base.OnBeforeEntitySave();
			// Set ByPassAutoAuditing when the audit fields must keep values set by the caller, for
			// example when copying or importing records; otherwise every save overwrites UpdatedBy
			// and UpdatedOn.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs on every save, after auditing and before key generation, so an
			// invalid entity throws before any primary key is generated for it.
			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField !=null )
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}
				// The message lists each field error on its own line after the heading; the
				// exception carries this entity so the caller can read the per-field errors
				// directly.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					   errorMessages, this);
			}

			// Check for PK type to be string, and if the identifier type is the standard one, generate the identifier
			if (IsNew)
			{
				// With more than one key field there is no single value to generate, so nothing is
				// set.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// Check whether user has already set a value for the primary key
						if (PrimaryKeyFields[0].CurrentValue == null )
						{
		               		// The generator is resolved from the service locator on each save, so
		               		// a provider must be registered for IPrimaryKeyGenerator before a new
		               		// entity with no key value is saved.
		               		var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.
							Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
			
							// When the generator reports the entity does not use the standard
							// identifier, the key stays null and the save goes on without a value.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier( this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey( this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}		
						}
					}
				}
			}
			
		}
		
		/// <summary>
		/// Sets error on corresponding related entity control
		/// </summary>
		/// <param name="fieldname">Field name in related entity</param>
		/// <param name="result">Validation error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result) 
		{
			// Passing false keeps errors already recorded for other fields; the field's
			// PropertyChanged event then lets bound controls show the message.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string CrewTrainingMatrixTemplate = "CrewTrainingMatrixTemplate";
		}
	}
}
