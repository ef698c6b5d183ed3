using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EntCatalogueAccCompany'.<br/><br/></summary>
	[Serializable]
	public class EntCatalogueAccCompanyEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private AcccompanyEntity _acccompany;
        private EntCatalogHeaderEntity _entCatalogHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static EntCatalogueAccCompanyEntity()
		{
			// This runs once per AppDomain, before any instance exists. The per-field dictionaries
			// start empty and are shared by all instances.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Maps a field name to a rule that returns an error text. The dictionary starts empty
        /// here, so ValidateThis depends only on errors already stored on the entity until rules
        /// are added.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public EntCatalogueAccCompanyEntity():base("EntCatalogueAccCompanyEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection.</remarks>
		public EntCatalogueAccCompanyEntity(IEntityFields2 fields):base("EntCatalogueAccCompanyEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntCatalogueAccCompanyEntity</param>
		public EntCatalogueAccCompanyEntity(IValidator validator):base("EntCatalogueAccCompanyEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="renteviaId">PK value for EntCatalogueAccCompany which data should be fetched into this EntCatalogueAccCompany object</param>
		public EntCatalogueAccCompanyEntity(System.String renteviaId):base("EntCatalogueAccCompanyEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key through the property changes a field of a new entity. The entity
			// stays IsNew, so saving it triggers an insert unless the caller fetches it first.
			RenteviaId = renteviaId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="renteviaId">PK value for EntCatalogueAccCompany which data should be fetched into this EntCatalogueAccCompany object</param>
		/// <param name="validator">The custom validator object for this EntCatalogueAccCompanyEntity</param>
		public EntCatalogueAccCompanyEntity(System.String renteviaId, IValidator validator):base("EntCatalogueAccCompanyEntity")
		{
			InitClassEmpty(validator, null);
			RenteviaId = renteviaId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntCatalogueAccCompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly fields are not filled by the deserialization constructor path, so the rule
			// dictionary is recreated here to keep ValidateThis from meeting a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// This must match GetObjectData. Under Fast optimization neither side writes or reads
			// the related entities, and reading keys that were never written would throw.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on related
					// entities are attached again after they are restored.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_entCatalogHeader = (EntCatalogHeaderEntity)info.GetValue("_entCatalogHeader", typeof(EntCatalogHeaderEntity));
				if(_entCatalogHeader!=null)
				{
					_entCatalogHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs last, once both related entities have been read back, so the fixup
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performas the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
            // Changing a foreign key field detaches the related object it no longer matches. FK
            // fields are not reset, since the new value was just written. Without this, Acccompany
            // or EntCatalogHeader would keep pointing at the old row.
            switch((EntCatalogueAccCompanyFieldIndex)fieldIndex)
			{
				case EntCatalogueAccCompanyFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case EntCatalogueAccCompanyFieldIndex.EchId:
					DesetupSyncEntCatalogHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recognized as a valid property name which represents a related entity, it will set it.</summary>
		/// <param name="propertyName">Name of the property which stores/is going to store the related entity represented by entity.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "EntCatalogHeader":
					this.EntCatalogHeader = (EntCatalogHeaderEntity)entity;
					break;
		
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations object for a particular fieldname which represents reference fields. </summary>
		/// <param name="fieldName">Name of the field to get the relationobject for.</param>
		/// <returns>A valid IRelation object which represents the relation for the fieldname specified or an empty IRelation object if the fieldname isn't recognized.</returns>		
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations object for a particular fieldname which represents reference fields. </summary>
		/// <param name="fieldName">Name of the field to get the relationobject for.</param>
		/// <returns>A valid IRelation object which represents the relation for the fieldname specified or an empty IRelation object if the fieldname isn't recognized.</returns>		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch properties index
			// [0], so they depend on the names "Acccompany" and "EntCatalogHeader" being matched
			// here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(EntCatalogueAccCompanyEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "EntCatalogHeader":
					toReturn.Add(EntCatalogueAccCompanyEntity.Relations.EntCatalogHeaderEntityUsingEchId);
					break;
			}
			return toReturn;
		}
		/// <summary>Calculates error results for this entity which is about checking the referential integrity
		/// of all FK fields which are related to the specified entity argument</summary>
		/// <param name="propertyName">Name of the property to check having a one way relation (to any other entity)</param>
		/// <returns>true if referential integrity is OK, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfChecks = 0;
			switch(propertyName)
			{
                case null:
                    // With no one-way relations defined, numberOfChecks stays 0 and the result is
                    // whatever the base check returns.
                    return (numberOfChecks > 0) || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recognized as a valid property name which represents a related entity, it will set it.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity property to set (or resolve to a graph)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "EntCatalogHeader":
					SetupSyncEntCatalogHeader(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property which relates to the objecttype of the passed entity, which is assumed to be related to this object, ias named fieldName</summary>
		/// <param name="relatedEntity">Entity which holds a reference to this object</param>
		/// <param name="fieldName">Name of the field in the relation this entity has with the entity passed in.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity of this unset action.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// This is called when the related side removes this entity. It does not signal
					// back, which would loop, but it does reset CoyId so the FK no longer refers
					// to the detached company.
					DesetupSyncAcccompany(false, true);
					break;
				case "EntCatalogHeader":
					DesetupSyncEntCatalogHeader(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Determines whether this entity has dependencies when deleting, using persistence. Dependencies can also exist in the form of fields (not only related entities).</summary>
		/// <returns>true if there are depending related entities, false otherwise</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines whether this entity has dependent relations, which have to be updated using persistence.</summary>
		/// <returns>true if there are related entities which have to be updated, false otherwise</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Related entities are returned here so persistence saves them before this row, since
			// their keys feed CoyId and EchId.
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_entCatalogHeader!=null)
			{
				toReturn.Add(_entCatalogHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Empty list, as this entity has no member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null, so the
				// deleted link does not drag its graph along when serialized.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_entCatalogHeader", (!this.MarkedForDeletion?_entCatalogHeader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogueAccCompanyEntityFactory));
		}

		/// <summary> Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets from collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Determines whether this entity has populated member entity collection.</summary>
		/// <remarks> 
		/// Walks the graph of populated objects and checks for each collection if it has one or more entities present in the collection. 
		/// </remarks>
		/// <returns></returns> 
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collection queues</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue with boolean elements to be enqueued with true if the instance field with the same index in the first Queue is required, false if it should be fetched and is optional</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> 
		/// Create a dictionary of all the related data based upon relationships
		/// all the way to the top, one level deep
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("EntCatalogHeader", _entCatalogHeader);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are shared static state and must be treated as read-only after
			// this point, because they are not synchronized.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RenteviaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogueAccCompanyRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "EntcatalogueAccCompanies", resetFKFields, new int[] { (int)EntCatalogueAccCompanyFieldIndex.CoyId } );
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance returns early. Without this check, DesetupSync would
			// reset CoyId and then reattach, which is wasted work and raises change events.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			// The old related entity is unhooked, signalled and its FK reset before the new one is
			// stored, so an entity is never subscribed to two companies at once.
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogueAccCompanyRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by the related entity instance if that entity instance supports property change notifications (INotifyPropertyChanged)</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _entCatalogHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEntCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name "EntcatalogueAccCompanies" must match the collection property on the
			// related entity, or the reverse side is not updated.
			base.PerformDesetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogueAccCompanyRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, signalRelatedEntity, "EntcatalogueAccCompanies", resetFKFields, new int[] { (int)EntCatalogueAccCompanyFieldIndex.EchId } );
			_entCatalogHeader = null;
		}
		
		/// <summary>setups the sync logic for member _entCatalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntCatalogHeader(IEntityCore relatedEntity)
		{
			if(_entCatalogHeader==relatedEntity)
			{
				return;
			}
			// The same order applies as for Acccompany: the old link is detached and EchId reset
			// before the new header is hooked up.
			DesetupSyncEntCatalogHeader(true, true);
			_entCatalogHeader = (EntCatalogHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogueAccCompanyRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by the related entity instance if that entity instance supports property change notifications (INotifyPropertyChanged)</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnEntCatalogHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntCatalogueAccCompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are injected through the constructor they are used as they are.
			// Otherwise a fresh set of fields marks the entity as new.
			Fields = fields ?? CreateFields();
			Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can rely on both.
			InitClassMembers();

			OnInitialized();
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related
		/// entity in the relation Acccompany</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This builds a fetch filter on CoyId. If CoyId is unset, the filter compares against
			// null and matches nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related
		/// entity in the relation EntCatalogHeader</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, null, ComparisonOperator.Equal, this.EchId));
			return bucket;
		}

		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>Returnslist of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntCatalogueAccCompanyRelations().GetAllRelations();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntCatalogueAccCompanyRelations Relations
		{
			// A new relations object is created on every access, so callers may change the result
			// without affecting other callers.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntCatalogueAccCompanyRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query object to quickly load a set of related objects having a hard reference to this entity's type.</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogueAccCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query object to quickly load a set of related objects having a hard reference to this entity's type.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntCatalogHeader
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EntCatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogueAccCompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogHeaderEntity, 0, null, null, null, null, "EntCatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Custom Properties of this object type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Custom Properties of the field FieldIndex in this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CoyId property of the Entity EntCatalogueAccCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogueAccCompany"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)EntCatalogueAccCompanyFieldIndex.CoyId, true); }
			set	{ SetValue((int)EntCatalogueAccCompanyFieldIndex.CoyId, value);}
		}
		/// <summary>The RenteviaCreatedBy property of the Entity EntCatalogueAccCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogueAccCompany"."RenteviaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RenteviaCreatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaCreatedBy, true); }
			set	{ SetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaCreatedBy, value);}
		}
		/// <summary>The RenteviaCreatedOn property of the Entity EntCatalogueAccCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogueAccCompany"."RenteviaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RenteviaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaCreatedOn, true); }
			set	{ SetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaCreatedOn, value);}
		}
		/// <summary>The RenteviaId property of the Entity EntCatalogueAccCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogueAccCompany"."RenteviaId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RenteviaId
		{
			get { return (System.String)GetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaId, true); }
			set	{ SetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaId, value);}
		}
		/// <summary>The RenteviaUpdatedBy property of the Entity EntCatalogueAccCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogueAccCompany"."RenteviaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RenteviaUpdatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaUpdatedBy, true); }
			set	{ SetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaUpdatedBy, value);}
		}
		/// <summary>The RenteviaUpdatedOn property of the Entity EntCatalogueAccCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogueAccCompany"."RenteviaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RenteviaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaUpdatedOn, true); }
			set	{ SetValue((int)EntCatalogueAccCompanyFieldIndex.RenteviaUpdatedOn, value);}
		}
		/// <summary>The EchId property of the Entity EntCatalogueAccCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogueAccCompany"."EchId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EchId
		{
			get { return (System.String)GetValue((int)EntCatalogueAccCompanyFieldIndex.EchId, true); }
			set	{ SetValue((int)EntCatalogueAccCompanyFieldIndex.EchId, value);}
		}
		/// <summary>The IsDeleted property of the Entity EntCatalogueAccCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogueAccCompany"."IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> IsDeleted
		{
			// This getter passes false unlike the others, so a null IsDeleted is returned as null
			// rather than replaced by a default.
			get { return (System.Nullable<System.Boolean>)GetValue((int)EntCatalogueAccCompanyFieldIndex.IsDeleted, false); }
			set	{ SetValue((int)EntCatalogueAccCompanyFieldIndex.IsDeleted, value);}
		}
		/// <summary>The Rowguid property of the Entity EntCatalogueAccCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntCatalogueAccCompany"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntCatalogueAccCompanyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntCatalogueAccCompanyFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the sync setup is called directly, so the reverse
				// collection on the related entity is not changed while the graph is still
				// incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// The last argument is the current instance, so the navigator can detach it
					// from the reverse collection before attaching the new value.
					SetSingleRelatedEntityNavigator(value, "EntcatalogueAccCompanies", "Acccompany", _acccompany, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EntCatalogHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EntCatalogHeaderEntity EntCatalogHeader
		{
			get { return _entCatalogHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEntCatalogHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogueAccCompanies", "EntCatalogHeader", _entCatalogHeader, true); 
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity, ie which entity is the root type of the entity hierarchy of which this entity is a part.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}
		
		/// <summary>The type of the Entity Class as an int</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogueAccCompanyEntity; }
		}

		#endregion

	
		/// <summary>Called at the end of the construction procedure of EntCatalogueAccCompanyEntity in case the InitClassEmpty routine wasn't called, but the InitClassMembers() methods has been called, yet not the Set/ClearFieldsOnDefaultValue methods</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        ///     Occurs when the Validation state of the Entity has changed
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Changes only through IsValidEntity, so ValidationChanged fires only when the state
        /// actually flips, not on every validation.
        /// </summary>
        private bool _isValid;

        /// <summary>
        ///     Gets an indication if the entity is Valid
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Setting the same value again raises no event, which stops repeated ValidateThis
                // calls from spamming listeners.
                if (_isValid != value)
                {
                    //set the value
                    _isValid = value;
                    //raise the changed event
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }


        /// <summary>
        ///     Validates the Entity
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the field passes. A
            // passing rule does not clear an error set earlier, so errors accumulate until they
            // are cleared elsewhere.
            foreach (var validation in _validationRules)
            {
                //get the validation result
                var errorResult = validation.Value();
                // Only failing rules mark a field and raise PropertyChanged, so a view refreshes
                // just the fields that are in error.
                if (string.IsNullOrEmpty(errorResult)) continue;
                //there is an error so set the validation error
                SetEntityFieldError(validation.Key, errorResult, false);
                //raise the property changed so the View can update itself
                OnPropertyChanged(validation.Key);
            }

            //set the IsValidEntity correctly
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            //return the results
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by name suffix rather than by field index, so any field ending in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. Here that means RenteviaCreatedBy,
        /// RenteviaCreatedOn, RenteviaUpdatedBy and RenteviaUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The current user is resolved through the service locator on every call, so a
            // container registration for IContextUserService must exist before any save unless
            // ByPassAutoAuditing is set.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
               .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            //check defined audit fields
            foreach (var s in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so an update never
                // overwrites the original creator or creation time.
                if (IsNew)
                {
                    //created by field
                    if (s.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing value in place rather than writing
                        // null. The column is declared not nullable with a Char length of 8, so
                        // the value returned must fit that width.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[s].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    //created on field
                    if (s.EndsWith("CreatedOn"))
                        this.Fields[s].CurrentValue = DateTime.Now;
                }
                // Updated fields are written on every save, both inserts and updates, so a new
                // record starts with matching created and updated values.
                if (s.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[s].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                // DateTime.Now is local time, and it is read separately for each field. The
                // created and updated stamps can therefore differ by a few ticks on the same save.
                if (s.EndsWith("UpdatedOn"))
                    this.Fields[s].CurrentValue = DateTime.Now;
            }

        }

        /// <summary>
        ///     Gets or sets a value indicating whether to  auto Audit
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }



        /// <summary>
        /// Runs before each save. The order matters: audit fields are stamped first, then the
        /// entity is validated, then a key is generated, so a validation rule never sees a
        /// generated key on a new record. If validation fails, an ORMEntityValidationException is
        /// thrown and no key is assigned.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the caller must set the audit fields. The columns
            // are not nullable, so leaving them unset on an insert can fail at the database.
            if (!ByPassAutoAuditing)
            {            
                //auto set the audit fields
                SetAuditFields();
            }
            //validate the entity
            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var s in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(s.Value);
                    }
                }

                // The message lists one line per field that holds an error, taken from
                // DataErrorInfoErrorsPerField. That includes errors set through
                // SetRelatedEntityFieldError, not only those from the rules run here.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                    + Environment.NewLine + errors.ToString(), this);
            }

            //check if is a new instance and set the guid keys
            if (IsNew)
            {
                //is new so genenerate the primary key
                if (PrimaryKeyFields.Count == 1)
                {
                    //only set the key when the key pk is a guid
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        //check if there is a primary key
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //using the static extension get the instance of the PK
                            var generateService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                               .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // A key is generated only when the generator accepts this entity as a
                            // standard identifier. Otherwise a null key is left as is and goes to
                            // the database null.
                            if (generateService.IsEvraToStandardIdentifier(this) == true)
                            {
                                // Keys are generated only for new entities with exactly one string
                                // primary key whose current value is null. A key supplied by the
                                // caller, for example through the renteviaId constructor, is never
                                // replaced.
                                var newKey = generateService.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        ///     Sets a Related Field Error
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            //set the validation error
            SetEntityFieldError(fieldname, result, false);
            //raise the property changed so the View can update itself
            OnPropertyChanged(fieldname);
        }

        #region Nested type: MemberNames

        /// <summary>
        ///     Field Names
        /// </summary>
        public static class MemberNames
        {
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name EntCatalogHeader</summary>
			public static readonly string EntCatalogHeader = "EntCatalogHeader";
		}
        #endregion

	}
}
