using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixFlagDocumentParent'.<br/><br/></summary>
	[System.Serializable()]
	public class CrewTrainingMatrixFlagDocumentParentEntity : CommonEntityBase
	{ 	
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixFlagDocumentChildEntity> _crewTrainingMatrixFlagDocumentChildren;
		private CrewDocumentTypeEntity _crewDocumentType;


		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
	
		#region Class Constructors

		/// <summary>
		/// Builds the shared property tables once per type. Every instance reads the same
		/// dictionaries.
		/// </summary>
		static CrewTrainingMatrixFlagDocumentParentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixFlagDocumentParentEntity"/> class.</summary>
		public CrewTrainingMatrixFlagDocumentParentEntity():base("CrewTrainingMatrixFlagDocumentParentEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixFlagDocumentParentEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>This constructor is used for Linq support.</remarks>
		public CrewTrainingMatrixFlagDocumentParentEntity(IEntityFields2 fields):base("CrewTrainingMatrixFlagDocumentParentEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixFlagDocumentParentEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixFlagDocumentParentEntity</param>
		public CrewTrainingMatrixFlagDocumentParentEntity(IValidator validator):base("CrewTrainingMatrixFlagDocumentParentEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixFlagDocumentParentEntity"/> class</summary>
		/// <param name="id">PK value for CrewTrainingMatrixFlagDocumentParent which data should be fetched into this CrewTrainingMatrixFlagDocumentParent object</param>
		public CrewTrainingMatrixFlagDocumentParentEntity(System.String id):base("CrewTrainingMatrixFlagDocumentParentEntity")
		{
			InitClassEmpty(null, null);
			// The Id is assigned only after initialization. Setting it earlier would be
			// overwritten when InitClassEmpty replaces the fields.
			this.Id = id;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixFlagDocumentParentEntity"/> class</summary>
		/// <param name="id">PK value for CrewTrainingMatrixFlagDocumentParent which data should be fetched into this CrewTrainingMatrixFlagDocumentParent object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixFlagDocumentParentEntity</param>
		public CrewTrainingMatrixFlagDocumentParentEntity(System.String id, IValidator validator):base("CrewTrainingMatrixFlagDocumentParentEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}
		
		/// <summary>Private constructor, for improved deserialization performance.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewTrainingMatrixFlagDocumentParentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{			
			// The field initializer does not run on this deserialization path, so the rule
			// dictionary is created here. Without it, ValidateThis would fail on a null
			// dictionary.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			
			
			// In Fast mode the related members are not written by GetObjectData, so none are read
			// back here. Reading them would fail on missing entries.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{			
				this._crewTrainingMatrixFlagDocumentChildren = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixFlagDocumentChildEntity>)info.GetValue("_crewTrainingMatrixFlagDocumentChildren", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixFlagDocumentChildEntity>));
				this._crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(this._crewDocumentType!=null)
				{
					// The AfterSave subscription is re-attached by hand because event handlers are
					// not serialized.
					this._crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Run only after both related members are restored, so the fix-up sees the
				// complete object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary> Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is unset and if possible re-associated.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the perform.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewTrainingMatrixFlagDocumentParentFieldIndex)fieldIndex)
			{
				// Changing DocumentId detaches the cached CrewDocumentType and tells it so, but
				// leaves the new FK value as set. Resetting the FK here would undo the change that
				// triggered this call.
				case CrewTrainingMatrixFlagDocumentParentFieldIndex.DocumentId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
		    switch(propertyName)
		    {
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewTrainingMatrixFlagDocumentChildren":
					// For the collection side, the entity is appended, not replaced. Repeated
					// calls with the same entity depend on the collection's own handling of
					// duplicates.
					this.CrewTrainingMatrixFlagDocumentChildren.Add((CrewTrainingMatrixFlagDocumentChildEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
		    }
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
		    return GetRelationsForField(fieldName);
		}
			
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentType":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocumentId);
					break;
				case "CrewTrainingMatrixFlagDocumentChildren":
					toReturn.Add(Relations.CrewTrainingMatrixFlagDocumentChildEntityUsingPdfId);
					break;
				default:
					break;
			}
			return toReturn;
		}
			
		/// <summary>Determines if the property with the name specified has relations with other entities which are stored per instance, which can lead to inverse relation updates during a change.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared for this entity, so the count stays zero and the
			// base answer is always used.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		    switch(fieldName)
		    {
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewTrainingMatrixFlagDocumentChildren":
					this.CrewTrainingMatrixFlagDocumentChildren.Add((CrewTrainingMatrixFlagDocumentChildEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
			
		/// <summary> Unsets the related entity property which relates to the fieldname specified. If the property is a collection, it will remove the entity from that collection</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		    switch(fieldName)
		    {
				case "CrewDocumentType":
					// Here the FK field is reset as well, because the related entity itself is
					// being removed rather than re-pointed.
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewTrainingMatrixFlagDocumentChildren":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatrixFlagDocumentChildren, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references stored in field mapped references. These are all references to other entities where this entity has a 1:1 or M:1 relation to. </summary>
		/// <remarks>Only usable in entity inheritance hierarchies</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();			
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references which reference this entity.</summary>
		/// <remarks>Only usable in entity inheritance hierarchies</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the document type is a dependent reference. The child collection is reported
			// through GetMemberEntityCollections instead.
			if(_crewDocumentType != null)
			{
				toReturn.Add(_crewDocumentType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all member variables which are collections.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewTrainingMatrixFlagDocumentChildren);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty child collection, or any child collection of an entity marked for
				// deletion, is written as null. The deserializing constructor then restores a null
				// member, which the CrewTrainingMatrixFlagDocumentChildren getter recreates on
				// demand.
				info.AddValue("_crewTrainingMatrixFlagDocumentChildren", ((_crewTrainingMatrixFlagDocumentChildren!=null) && (_crewTrainingMatrixFlagDocumentChildren.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatrixFlagDocumentChildren:null);
				// Must stay symmetric with the deserializing constructor: same keys, same
				// Fast-mode condition.
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entities.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixFlagDocumentParentRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewTrainingMatrixFlagDocumentChild' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixFlagDocumentChildren()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Children are matched on their PdfId against this entity's Id. If Id is still null
			// before first save, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixFlagDocumentChildFields.PdfId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocumentType' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// If DocumentId is null, this bucket filters on a null DocId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocumentId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixFlagDocumentParentEntityFactory));
		}
		
		/// <summary>Adds a member entity collection to the queue supplied</summary>
		/// <param name="collectionsQueue">Queue to add collection to</param>
		/// <remarks>Only usable in entity inheritance hierarchies</remarks>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order must mirror GetFromMemberEntityCollectionsQueue, which dequeues in the
			// same sequence.
			collectionsQueue.Enqueue(this._crewTrainingMatrixFlagDocumentChildren);
		}
		/// <summary>Gets a member entity collection from queue supplied</summary>
		/// <param name="collectionsQueue">Queue to add collection to</param>
		/// <remarks>Only usable in entity inheritance hierarchies</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewTrainingMatrixFlagDocumentChildren = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixFlagDocumentChildEntity>)collectionsQueue.Dequeue();
		}
		/// <summary> Determines whether this entity has populated any of its member collections which are mapped using a mapping type which is only available in the DQE used.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			// Counts as populated as soon as the collection object exists, even if it is empty.
			// Merely reading CrewTrainingMatrixFlagDocumentChildren makes this true.
			toReturn |= this._crewTrainingMatrixFlagDocumentChildren != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates a queue of entity collections which contain entities which could be recursed
		/// into to search for new entities to save.
		///</summary>
		/// <remarks>Only usable in entity inheritance hierarchies</remarks>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue. The order must match the enqueue order
			// in AddToMemberEntityCollectionsQueue, or collections will be paired with the wrong
			// flags.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixFlagDocumentChildEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixFlagDocumentChildEntityFactory))) : null);

		}

		/// <summary>Gets all related data objects, based on the collections / references populated in this object</summary>
		/// <returns>A dictionary with per member name used in the object the related data object(s) populated</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewTrainingMatrixFlagDocumentChildren", _crewTrainingMatrixFlagDocumentChildren);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			   PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllFlags", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CountryId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentId", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedDate", fieldHashtable);
		}
	
		/// <summary>Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will notify the other entity (if not null) that this entity is going to be unset.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is nulled after the base call because that call needs the current instance
			// to unhook its handler.
			base.PerformDesetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixFlagDocumentParentRelations.CrewDocumentTypeEntityUsingDocumentIdStatic, true, signalRelatedEntity, "CrewTrainingMatrixFlagDocumentParent", resetFKFields, new int[] { (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.DocumentId } );
			_crewDocumentType = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			// Skipping when the same instance is passed avoids tearing down and rebuilding the
			// sync, which would briefly clear DocumentId.
			if(_crewDocumentType!=relatedEntity)
			{		
				// The old link must be removed before the field is overwritten, otherwise its
				// handlers would stay attached to the previous entity.
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewTrainingMatrixFlagDocumentParentRelations.CrewDocumentTypeEntityUsingDocumentIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of related entity. Derived classes can override this method to add a postprocessing step</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewDocumentTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixFlagDocumentParentEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();
			// A supplied fields object is used as is. Only a null argument creates fresh fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialized after Fields and Validator are set, so dependency injection
			// and the completion hook can use them.
			InitClassMembers();



			OnInitialized();
        }

		/// <summary>Gets the relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixFlagDocumentParentRelations Relations
		{
			// Each access returns a new relations object, so callers may change the result without
			// affecting others.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewTrainingMatrixFlagDocumentParentRelations(); }
		}

	

		/// <summary>Gets the custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#region Custom Entity code

		/// <summary>Gets the prefetch path to the entitytype which is on the other end of the relation</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixFlagDocumentChildren
		{
			get	
			{ 
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for this name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixFlagDocumentChildEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixFlagDocumentChildEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixFlagDocumentChildren")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixFlagDocumentParentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixFlagDocumentChildEntity, 0, null, null, null, null, "CrewTrainingMatrixFlagDocumentChildren", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the prefetch path to the entitytype which is on the other end of the relation</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get	
			{ 
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixFlagDocumentParentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			}
		}
		#endregion
	
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewTrainingMatrixFlagDocumentParentEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of a field of this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get 
			{
				return CrewTrainingMatrixFlagDocumentParentEntity.FieldsCustomProperties;
			}
		}

		/// <summary>The Active property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."ACTIVE"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.Active, true); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.Active, value); }		}

		/// <summary>The AllFlags property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."ALL_FLAGS"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Boolean AllFlags
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.AllFlags, true); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.AllFlags, value); }		}

		/// <summary>The CountryId property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."F_COUNTRY_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String CountryId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.CountryId, true); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.CountryId, value); }		}

		/// <summary>The CreatedBy property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."CREATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.CreatedBy, true); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.CreatedBy, value); }		}

		/// <summary>The CreatedDate property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."CREATED_DATE"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.CreatedDate, true); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.CreatedDate, value); }		}

		/// <summary>The DocumentId property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."F_DOCUMENT_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 40<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String DocumentId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.DocumentId, true); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.DocumentId, value); }		}

		/// <summary>The Id property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 80<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly, Primary key field<br/>
		/// </remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.Id, true); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.Id, value); }		}

		/// <summary>The Rowguid property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.Rowguid, value); }		}

		/// <summary>The UpdatedBy property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.UpdatedBy, true); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.UpdatedBy, value); }		}

		/// <summary>The UpdatedDate property of the Entity CrewTrainingMatrixFlagDocumentParent. </summary>
		/// <remarks>Mapped on table field: "CrewTrainingMatrixFlagDocumentParent"."UPDATED_DATE"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> UpdatedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.UpdatedDate, false); }
			set { SetValue((int)CrewTrainingMatrixFlagDocumentParentFieldIndex.UpdatedDate, value); }		}

		/// <summary>Gets / sets related entity of type 'CrewTrainingMatrixFlagDocumentChildEntity' which has to be handled as a collection, using the relation with name 'CrewTrainingMatrixFlagDocumentChildEntityUsingPdfId'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewTrainingMatrixFlagDocumentChildEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixFlagDocumentChildEntity> CrewTrainingMatrixFlagDocumentChildren
		{
			// Created lazily on first access, so this getter never returns null even when the
			// backing field is null after deserialization.
			get	{ return GetOrCreateEntityCollection<CrewTrainingMatrixFlagDocumentChildEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixFlagDocumentChildEntityFactory>("CrewTrainingMatrixFlagDocumentParent", true, false, ref _crewTrainingMatrixFlagDocumentChildren);	}
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be handled as a single entity. Due to the fact that this entity (CrewTrainingMatrixFlagDocumentParentEntity) can be related to the other entity (CrewDocumentTypeEntity) multiple times, this property should not be used to set new related entities to this CrewTrainingMatrixFlagDocumentParentEntity, instead use the CrewDocumentType property e.g. myCrewTrainingMatrixFlagDocumentParent.CrewDocumentType = myCrewDocumentType. For this to work the relation has to be redirected to another field via the CrewTrainingMatrixFlagDocumentParentEntity.RedirectRelations() method, before assigning the related entity to this entity</summary>
		/// <remarks>What's this? Using a single entity means the relation between the two entities has a multiplicity of either 1:1 or N:1. In other words: the maximum number of related entities the framework will fetch when using a related entity is 1.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get	{ return _crewDocumentType; }
			set
			{
				// During deserialization the navigator logic is bypassed, since the other side of
				// the relation may not be fully restored yet. Only the local sync is set up.
				if(base.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the inverse side of the
					// relation and the DocumentId field.
					SetSingleRelatedEntityNavigator(value, "CrewTrainingMatrixFlagDocumentParent", "CrewDocumentType", _crewDocumentType, true);
				}
			}
		}

		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
			
		/// <summary>Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.CrewTrainingMatrixFlagDocumentParentEntity; }
		}

		#region Included code

		#endregion

		/// <summary>
		/// Called by InitClassEmpty, this method gives the opportunity to derived classes to perform initialization additional to the default initialization happening in InitClassEmpty. 
		/// This method is already called, so consider it a notification method.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// This notifies when Onscreen validation errors occured
		///<see cref="CommonEntityBase"/> class.
		/// </summary>
		public event EventHandler ValidationChanged;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		public static class MemberNames
		{
			public static readonly string CrewDocumentType = "CrewDocumentType";
			public static readonly string CrewTrainingMatrixFlagDocumentChildren = "CrewTrainingMatrixFlagDocumentChildren";
		}

		/// <summary>Gets or sets the IsValidEntity flag.</summary>
		/// <value><c>true</c> if this entity is valid; otherwise, <c>false</c>.</value>
		/// <remarks>This flag is used to determine if this entity is valid</remarks>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on an actual change of value, so repeated validation with
				// the same outcome raises no notification.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		private bool _isValid;
		/// <summary>
		/// Does the Entity validation.
		/// </summary>
		/// <returns>Returns true if the <c>Entity</c> is valid, otherwise false.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is valid. A
			// non-empty result is recorded against the rule's key and a change notification is
			// raised so bound UI refreshes.
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(pair.Key, result,false);
					OnPropertyChanged(pair.Key);
				}
			}
			// Validity comes from the entity's full error store, not just the rules run here.
			// Errors recorded earlier, for example through SetRelatedEntityFieldError, also make
			// the entity invalid until they are cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		 
		/// <summary>
		/// Stamps audit fields by name suffix across every field of the entity. Fields named to end
		/// in CreatedBy or CreatedOn are set only while the entity is new. UpdatedBy and UpdatedOn
		/// fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{EvraTo.DataServices.Shared.Interfaces.IContextUserService _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldname in Fields.GetFieldNames())
			{
				// The user id is only written when it is non-null, so a missing current user
				// leaves the existing value in place. That value is not cleared.
				if (IsNew && fieldname.EndsWith("CreatedBy"))
				{if (_contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;
				}
                // This entity's date fields end in Date, not On, so the CreatedOn and UpdatedOn
                // branches match none of the fields listed in SetupCustomPropertyHashtables. The
                // dates are set in SetCustomAuditFields instead.
                if (IsNew && fieldname.EndsWith("CreatedOn"))
				{
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
                if (fieldname.EndsWith("UpdatedBy"))
				{if (_contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = _contextUserService.GetCurrentUser().UserId;
				}
                if (fieldname.EndsWith("UpdatedOn"))
				{
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}

			SetCustomAuditFields();
		}

		/// <summary>
		/// Covers the date columns the suffix loop cannot match. CreatedDate is set only on first
		/// save, while UpdatedDate is refreshed on every save. Both use local time from
		/// DateTime.Now.
		/// </summary>
		private void SetCustomAuditFields()
		{
						
			if (IsNew)
			{
				CreatedDate = DateTime.Now;
			}
			UpdatedDate = DateTime.Now;
		}
		
		/// <summary>
		/// When true, OnBeforeEntitySave skips all audit stamping, including the dates. The caller
		/// then owns the values of CreatedBy, CreatedDate, UpdatedBy and UpdatedDate.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// Runs before the entity is written. The order matters: audit stamping first, then
		/// validation, then key generation. Validation therefore sees the stamped audit values, and
		/// a key is only generated for an entity that has already passed validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any failed rule aborts the save by throwing. The message joins every per-field error
			// on its own line, so the caller sees all problems at once rather than only the first.
			if (!this.ValidateThis())
			{
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(string.Concat(@"An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errorMessage.ToString()), this);
			}

			// A key is generated only for a new entity with exactly one string primary key field
			// whose value is still null. Composite keys, non-string keys and keys the caller
			// already set are left untouched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// An empty string is not null, so an Id set to "" is kept and no key is
						// generated for it.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = (EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator)Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance(typeof(EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator));

							// The generator decides per entity whether its key scheme applies.
							// When it declines, the key stays null and the save goes ahead with
							// it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var currentValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = currentValue;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Lets callers record an error for a field from outside the rule set. Because ValidateThis
		/// reads the same error store, such an error blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}	
	}
}
