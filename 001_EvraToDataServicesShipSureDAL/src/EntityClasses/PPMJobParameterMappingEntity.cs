using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMJobParameterMapping'.<br/><br/></summary>
	[Serializable]
	public class PPMJobParameterMappingEntity : CommonEntityBase
	{
		private JsaAttributeLookupEntity _jsaAttributeLookup;
		private PpmjobEntity _ppmjob;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	    private bool _isValid;

	#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
	    static PPMJobParameterMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Starts empty for each instance, and nothing in this class adds a rule. Rules must be
        /// added before ValidateThis is called if they are to take part.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public PPMJobParameterMappingEntity():base("PPMJobParameterMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMJobParameterMappingEntity(IEntityFields2 fields):base("PPMJobParameterMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PPMJobParameterMappingEntity</param>
		public PPMJobParameterMappingEntity(IValidator validator):base("PPMJobParameterMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="pjpId">PK value for PPMJobParameterMapping which data should be fetched into this PPMJobParameterMapping object</param>
		public PPMJobParameterMappingEntity(System.String pjpId):base("PPMJobParameterMappingEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched here; loading the row is left to the
			// adapter.
			this.PjpId = pjpId;
		}

		/// <summary>CTor</summary>
		/// <param name="pjpId">PK value for PPMJobParameterMapping which data should be fetched into this PPMJobParameterMapping object</param>
		/// <param name="validator">The custom validator object for this PPMJobParameterMappingEntity</param>
		public PPMJobParameterMappingEntity(System.String pjpId, IValidator validator):base("PPMJobParameterMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.PjpId = pjpId;
		}

        /// <summary>Deserialization constructor for postponed deserialization. Don't use unless you really know what you're doing</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected PPMJobParameterMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Deserialization skips the field initializer, so the rule table is created here again
            // to stop ValidateThis from failing on a null.
            _validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written to the stream only when serialization is not in Fast
			// mode, so they are read back under the same rule. The two sides must stay matched.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._jsaAttributeLookup = (JsaAttributeLookupEntity)info.GetValue("_jsaAttributeLookup", typeof(JsaAttributeLookupEntity));
				if(this._jsaAttributeLookup!=null)
				{
					// Re-attaches the save handler that serialization does not carry, so saving
					// the related entity still notifies this one.
					this._jsaAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmjob = (PpmjobEntity)info.GetValue("_ppmjob", typeof(PpmjobEntity));
				if(this._ppmjob!=null)
				{
					this._ppmjob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		#endregion


		#region Custom Methods

	
        /// <inheritdoc/>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch ((PPMJobParameterMappingFieldIndex)fieldIndex)
			{
				case PPMJobParameterMappingFieldIndex.JslId:
					// Signals the related side but keeps the new key value. Resetting the foreign
					// key field here would wipe out the value that was just set.
					DesetupSyncJsaAttributeLookup(true, false);
					break;
				case PPMJobParameterMappingFieldIndex.PjbId:
					DesetupSyncPpmjob(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary>Sets a related entity property in a field agnostic manner</summary>
		/// <remarks>Is used in Create() methods to set a related entity property without knowing how the navigator is setup.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{

				case "JsaAttributeLookup":
					this.JsaAttributeLookup = (JsaAttributeLookupEntity)entity;
					break;
				case "Ppmjob":
					this.Ppmjob = (PpmjobEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Returns the RelationCollection mapped on the field with the fieldName specified. 
		/// </summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection for</param>
		/// <returns>RelationCollection with mappings for the field specified by fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns the RelationCollection mapped on the field with the fieldName specified. 
		/// </summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection for</param>
		/// <returns>RelationCollection with mappings for the field specified by fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection, not null, for a name it does not know.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					toReturn.Add(Relations.JsaAttributeLookupEntityUsingJslId);
					break;
				case "Ppmjob":
					toReturn.Add(Relations.PpmjobEntityUsingPjbId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// checks whether this entity type has any single sided relations.</summary>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if this entity type has always single sided
		/// relations.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			// This type declares no one-way relations of its own, so the answer comes only from
			// the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property of the related entity</param>
		/// <remarks>Used by data-binding and by the O/R mapper to add related entities to collections</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					SetupSyncJsaAttributeLookup(relatedEntity);
					break;
				case "Ppmjob":
					SetupSyncPpmjob(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property, which is the inverse of SetRelatedEntity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property of the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">recursion breaker</param>
		/// <remarks>Used by data-binding and by the O/R mapper to remove related entities from collections</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					// Removing the link from the related side resets the foreign key field, but
					// does not signal back, which avoids calling the other side again in a loop.
					DesetupSyncJsaAttributeLookup(false, true);
					break;
				case "Ppmjob":
					DesetupSyncPpmjob(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity has a pointer field to.</summary>
		/// <returns>List of all entities this entity has a pointer field to.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entities which point to this entity through a pointer field.</summary>
		/// <returns>List of all entities which point to this entity with a pointer field</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both linked entities are ones this record points to. The framework uses this list to
			// decide save order, so they are saved before this record.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._jsaAttributeLookup!=null)
			{
				toReturn.Add(this._jsaAttributeLookup);
			}
			if(this._ppmjob!=null)
			{
				toReturn.Add(this._ppmjob);
			}
			return toReturn;
		}

		/// <summary>Gets a list of 1:n or 1:1 related entities as EntityCollection references.</summary>
		/// <returns>List of all related EntityCollection instances.</returns>
		/// <remarks>Used by Entity Load methods</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();	
			return toReturn;
		}

        /// <summary>
        /// Performs the serialization of the related entities and then of the entity's own data.
        /// </summary>
        /// <param name="info">The serialization info object to add the data to.</param>
        /// <param name="context">Serialization context</param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion sends null for its related entities, so they are
				// not carried along with a row that is going away.
				info.AddValue("_jsaAttributeLookup", (!this.MarkedForDeletion?_jsaAttributeLookup:null));
				info.AddValue("_ppmjob", (!this.MarkedForDeletion?_ppmjob:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all RelationMetaData instances which describe all relations element left open (not connected to an instance) in this entity.</summary>
		/// <returns>Collection with open relations.</returns>
		/// <remarks>Used by IEntity.GetRelatedData</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMJobParameterMappingRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, stored in properties with the attribute RelatedEntityAttribute or RelatedEntityCollectionAttribute</summary>
		/// <returns>A dictionary with fieldname-RelatedEntity, RelatedEntityCollection pairs.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaAttributeLookup", (object)this._jsaAttributeLookup);
			toReturn.Add("Ppmjob", (object)this._ppmjob);
			return toReturn;
		}


		/// <summary>Creates the relation predicate bucket to the related entity with name: JsaAttributeLookup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAttributeLookup()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// Builds a filter on this record's current JslId. JslId may be null, so the filter may
			// then match no row.
			bucketToReturn.PredicateExpression.Add(JsaAttributeLookupFields.JslId == this.JslId);
			return bucketToReturn;
		}
		
		/// <summary>Creates the relation predicate bucket to the related entity with name: Ppmjob</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjob()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			bucketToReturn.PredicateExpression.Add(PpmjobFields.PjbId == this.PjbId);
			return bucketToReturn;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EntityType PPMJobParameterMappingEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMJobParameterMappingEntityFactory));
		}

		/// <summary>Adds the member entity collections to collectionoutputsqueue, supplied so the queue can be processed.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue, for processing the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if it has populated member entity collections; false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>
		/// Determines what are the entity core types in the hierarchy of the current entity core type.
		/// Only the base classes and derived classes are taken into account,
		/// not the related entities of those types. 
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue indicating whether the element at the respective position in the collections queue is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		#endregion
		
		#region Custom Agnostic Methods

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Method which sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Built once per type by the static constructor. Every field name gets an empty table
			// so lookups by field name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _jsaAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", StaticPPMJobParameterMappingRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, signalRelatedEntity, "PPMJobParameterMappings", resetFKFields, new int[] { (int)PPMJobParameterMappingFieldIndex.JslId } );		
			_jsaAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _jsaAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaAttributeLookup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. A different instance first fully
			// detaches the old one, clearing its key, before the new one is attached.
			if(_jsaAttributeLookup!=relatedEntity)
			{		
				DesetupSyncJsaAttributeLookup(true, true);
				_jsaAttributeLookup = (JsaAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", StaticPPMJobParameterMappingRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of the referenced, related entity, so the entity this entity has a reference to can be updated when it's saved.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnJsaAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmjob</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmjob(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", StaticPPMJobParameterMappingRelations.PpmjobEntityUsingPjbIdStatic, true, signalRelatedEntity, "PPMJobParameterMappings", resetFKFields, new int[] { (int)PPMJobParameterMappingFieldIndex.PjbId } );		
			_ppmjob = null;
		}
		
		/// <summary>setups the sync logic for member _ppmjob</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmjob(IEntityCore relatedEntity)
		{
			if(_ppmjob!=relatedEntity)
			{		
				DesetupSyncPpmjob(true, true);
				_ppmjob = (PpmjobEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", StaticPPMJobParameterMappingRelations.PpmjobEntityUsingPjbIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of the referenced, related entity, so the entity this entity has a reference to can be updated when it's saved.</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">The instance containing the event data.</param>
		private void OnPpmjobPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMJobParameterMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Only a null argument creates
			// fresh empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so injected members and the completion hook
			// can already read them.
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Custom Agnostic Public members
		#region Class Property Declarations
		/// <summary>Gets the Relations object with the information about the relations this entity has with other entities. </summary>
		public static PPMJobParameterMappingRelations Relations
		{
			// Each access returns a new instance.
			get	{ return new PPMJobParameterMappingRelations(); }
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity of name "JsaAttributeLookup".<br/></summary>
		public static IPrefetchPathElement2 PrefetchPathJsaAttributeLookup
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for each of these two names.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeLookupEntityFactory))),
					(IEntityRelation)GetRelationsForField("JsaAttributeLookup")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PPMJobParameterMappingEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, 0, null, null, null, null, "JsaAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of the related entity of name "Ppmjob".<br/></summary>
		public static IPrefetchPathElement2 PrefetchPathPpmjob
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))),
					(IEntityRelation)GetRelationsForField("Ppmjob")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PPMJobParameterMappingEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjob", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable should not be modified.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		

		/// <summary> The JslId property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."JslId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.String JslId
		{
			get { return (System.String)GetValue((int)PPMJobParameterMappingFieldIndex.JslId, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.JslId, value); }
		}

		/// <summary> The MlaId property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."MlaId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.String MlaId
		{
			get { return (System.String)GetValue((int)PPMJobParameterMappingFieldIndex.MlaId, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.MlaId, value); }
		}

		/// <summary> The PjbId property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."PjbId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)PPMJobParameterMappingFieldIndex.PjbId, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.PjbId, value); }
		}

		/// <summary> The PjpCreatedBy property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."PjpCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.String PjpCreatedBy
		{
			get { return (System.String)GetValue((int)PPMJobParameterMappingFieldIndex.PjpCreatedBy, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.PjpCreatedBy, value); }
		}

		/// <summary> The PjpCreatedOn property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."PjpCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.DateTime PjpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMJobParameterMappingFieldIndex.PjpCreatedOn, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.PjpCreatedOn, value); }
		}

		/// <summary> The PjpDeleted property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."PjpDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
		public virtual System.Boolean PjpDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMJobParameterMappingFieldIndex.PjpDeleted, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.PjpDeleted, value); }
		}

		/// <summary> The PjpId property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."PjpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false.</remarks>
		public virtual System.String PjpId
		{
			get { return (System.String)GetValue((int)PPMJobParameterMappingFieldIndex.PjpId, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.PjpId, value); }
		}

		/// <summary> The PjpUpdatedBy property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."PjpUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.String PjpUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMJobParameterMappingFieldIndex.PjpUpdatedBy, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.PjpUpdatedBy, value); }
		}

		/// <summary> The PjpUpdatedOn property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."PjpUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.DateTime PjpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMJobParameterMappingFieldIndex.PjpUpdatedOn, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.PjpUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMJobParameterMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The SourceId property of the Entity PPMJobParameterMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMJobParameterMapping"."SourceId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
		public virtual System.String SourceId
		{
			get { return (System.String)GetValue((int)PPMJobParameterMappingFieldIndex.SourceId, true); }
			set	{ SetValue((int)PPMJobParameterMappingFieldIndex.SourceId, value); }
		}

		/// <summary>Gets / sets related entity of type 'JsaAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual JsaAttributeLookupEntity JsaAttributeLookup
		{
			get { return _jsaAttributeLookup; }
			set
			{
				// During deserialization the link is wired directly, because the usual navigator
				// logic would fire change events on the related side while it is still half built.
				if(this.IsDeserializing)
				{
					SetupSyncJsaAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the assignment goes through the framework, which
					// also keeps the other side's PPMJobParameterMappings collection and the
					// foreign key field in step.
					SetSingleRelatedEntityNavigator(value, "PPMJobParameterMappings", "JsaAttributeLookup", _jsaAttributeLookup, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmjobEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmjobEntity Ppmjob
		{
			get { return _ppmjob; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmjob(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMJobParameterMappings", "Ppmjob", _ppmjob, true);
				}
			}
		}
		
	#endregion
		#region Custom Agnostic Properties
		/// <summary>Returns the InheritanceHierarchyType value of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get {return false;} }
		/// <summary>Returns the value of the EntityType (element of the EvraTo.DataServices.ShipSure.DAL.EntityType enum) field of the entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMJobParameterMappingEntity; } }
		

		#endregion
		#region Included Code

		#endregion
		#endregion

		#region Custom Auditing Extensions

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
            base.OnInitialized();
		}
		#endregion		

        #region Validation
        /// <summary>
        /// Event which fires when IsValid flag status has changed
        /// </summary>
        public event EventHandler ValidationChanged;

        #region IsValid

        /// <summary>
        /// Indicates whether entity passes all business validation rules at the moment
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the flag actually changes. Setting the same value
                // twice raises no event.
                if (!(_isValid == value))
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }   
            }
        }

        /// <summary>
        /// Validates all fields and entity state, sets EntityField errors and updates IsValid 
        /// </summary>
        public bool ValidateThis()
        {
            // Only rules that return a non-empty message record an error. A passing rule does not
            // clear an error it set earlier, so errors stay until something else removes them.
            foreach (var rule in _validationRules)
            {
                var res = rule.Value();
                if (!string.IsNullOrEmpty(res))
                {
                    SetEntityFieldError(rule.Key, res, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is worked out from every field error held, including ones added through
            // SetRelatedEntityFieldError, not only the ones the rules just produced. With no rules
            // registered, the result depends only on errors that already exist.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}
        #endregion

		#endregion


        #region Custom saved event code

        /// <summary>
        /// Stamps audit columns by name suffix across every field, not by fixed field names. A
        /// field whose name ends in CreatedBy or CreatedOn is set only on a new record. A field
        /// ending in UpdatedBy or UpdatedOn is set on every save, so on insert the created and
        /// updated values match.
        /// </summary>
        private void SetAuditFields()
        {
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {                       
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing CreatedBy value in place rather than
                        // clearing it.
                        if (user.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Uses local server time, not UTC, so stamps taken on machines in
                        // different time zones cannot be compared directly.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }               
                if (field.EndsWith("UpdatedBy") )
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }   
            }
        }

        /// <summary>
        /// When true, the audit columns keep whatever values the caller set. Validation and key
        /// generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before every save in this order: stamp audit fields, validate, then assign a key to
        /// a new record. Auditing comes first so the stamped values are in place when the
        /// validation rules read the fields. Validation comes before key generation so a record
        /// that fails never takes a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            //Do the auto auditing
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            //Validate Entity
            if (!ValidateThis())
            {
                var allErrors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        allErrors.Append(Environment.NewLine);
                        allErrors.Append(error.Value);
                    }
                }
                // Any field error stops the save with an exception that joins every field's
                // message on its own line. For example, two failing fields give the fixed text
                // followed by two lines, one per error.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrors, this);
            }

            //Generate Primary Key for entity
            if (IsNew)
            {
                // A key is generated only when all of these hold: the record is new, there is
                // exactly one key field, that field is a string, and it is still null. A key set
                // by the caller, such as one passed to the key constructor, is never replaced.
                if (PrimaryKeyFields.Count == 1  ) //We don't do composite primary keys
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))  //We assume string guid's
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            
                            // The generator decides whether this entity takes its standard
                            // identifier. If it says no, the key stays null and the save goes on
                            // without one.
                            if (pkGen.IsEvraToStandardIdentifier(this))
                            {
                                var newPk = pkGen.GeneratePrimaryKey(this);

                                //Set our primary Key
                                PrimaryKeyFields[0].CurrentValue = newPk;
                            }
                        }
                    }
                }
            }
        }

        //Add any main-entity or navigator specific validation errors
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets outside code attach an error to a field or navigator name. The error then stops
            // the next save, because validation counts every stored error.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        #region Included code

        #endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaAttributeLookup</summary>
			public static readonly string JsaAttributeLookup = "JsaAttributeLookup";
			/// <summary>Member name Ppmjob</summary>
			public static readonly string Ppmjob = "Ppmjob";
		}
    }
}
