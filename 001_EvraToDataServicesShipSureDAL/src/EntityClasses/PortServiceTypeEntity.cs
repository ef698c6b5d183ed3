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
	/// <summary>
	/// Entity class which represents the entity 'PortServiceType'.<br/><br/>
	/// 
	/// For more information, see the online help.
	/// </summary>
	[Serializable]
	public class PortServiceTypeEntity : CommonEntityBase
	{
		private EntityCollection<PortServiceEntity> _portServices;
		private EntityCollection<PortServiceTypeEntity> _portServiceTypes;
		private PortServiceTypeEntity _portServiceType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Validation
		private bool _isValid;
		/// <summary>
		/// The static constructor builds the custom property tables once per AppDomain, before any
		/// instance or static accessor can read them.
		/// </summary>
		static PortServiceTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary> Initializes a new instance of the <see cref="PortServiceTypeEntity"/> class.</summary>
		public PortServiceTypeEntity():base("PortServiceTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PortServiceTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PortServiceTypeEntity(IEntityFields2 fields):base("PortServiceTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PortServiceTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PortServiceTypeEntity</param>
		public PortServiceTypeEntity(IValidator validator):base("PortServiceTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="PortServiceTypeEntity"/> class.</summary>
		/// <param name="pstId">PK value for PortServiceType which data should be fetched into this PortServiceType object</param>
		public PortServiceTypeEntity(System.String pstId):base("PortServiceTypeEntity")
		{
			InitClassEmpty(null, null);
			this.PstId = pstId;
		}
		/// <summary> Initializes a new instance of the <see cref="PortServiceTypeEntity"/> class.</summary>
		/// <param name="pstId">PK value for PortServiceType which data should be fetched into this PortServiceType object</param>
		/// <param name="validator">The custom validator object for this PortServiceTypeEntity</param>
		public PortServiceTypeEntity(System.String pstId, IValidator validator):base("PortServiceTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.PstId = pstId;
		}

		/// <summary> Private constructor, for (framework) internal use only.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected PortServiceTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		// Instances built through deserialization never run the field initializer, so the rule
		// dictionary is created here explicitly. Without this, ValidateThis would hit a null
		// dictionary.
		_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization, related data is not read here. The framework restores it
			// through the member collection queue methods instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_portServices = (EntityCollection<PortServiceEntity>)info.GetValue("_portServices", typeof(EntityCollection<PortServiceEntity>));
				_portServiceTypes = (EntityCollection<PortServiceTypeEntity>)info.GetValue("_portServiceTypes", typeof(EntityCollection<PortServiceTypeEntity>));
				_portServiceType = (PortServiceTypeEntity)info.GetValue("_portServiceType", typeof(PortServiceTypeEntity));
				// Re-hooks the parent's AfterSave so that saving the parent later refreshes this
				// entity's PstIdParent. The null check covers rows without a loaded parent.
				if(_portServiceType!=null)
				{
					_portServiceType.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}





		private 
 void InitClassMembers()
		{
	        PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}
		


		/// <summary>Performs the desync setup when a FK field is changed whose related entity might be out-of-sync after the change. Used for example for self-referencing recursive relations like Employee.ReportsTo-Employee.EmployeeId.</summary>
		/// <param name="fieldIndex">The field's index which value changed and for which we have to undo the relation setup with the object which the old field value refs to.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only a change to PstIdParent breaks the link to the loaded parent object. The old
			// parent is detached so it no longer lists this entity among its children. Other field
			// changes need no desync.
			switch((PortServiceTypeFieldIndex)fieldIndex)
			{
				case PortServiceTypeFieldIndex.PstIdParent:
					DesetupSyncPortServiceType(true, false);
					break;
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		




		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PortServiceType":
					this.PortServiceType = (PortServiceTypeEntity)entity;
					break;
				case "PortServices":
					this.PortServices.Add((PortServiceEntity)entity);
					break;
				case "PortServiceTypes":
					this.PortServiceTypes.Add((PortServiceTypeEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PortServiceTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// The returned collection is empty for unknown names. The prefetch path properties index
		/// it at [0] and rely on these three names being present.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PortServiceType":
					// Self-reference: this entity's PstIdParent points at another
					// PortServiceType's PstId. PortServiceTypes below is the reverse side of the
					// same relation.
					toReturn.Add(PortServiceTypeEntity.Relations.PortServiceTypeEntityUsingPstIdPstIdParent);
					break;
				case "PortServices":
					toReturn.Add(PortServiceTypeEntity.Relations.PortServiceEntityUsingPstId);
					break;
				case "PortServiceTypes":
					toReturn.Add(PortServiceTypeEntity.Relations.PortServiceTypeEntityUsingPstIdParent);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if there are oneway relations present with other objects (so where other objects have a FK to this object). If there are any, it will throw an ORMOneWayRelationPresentException.</summary>
		/// <param name="propertyName">Name of the property to check. Used to allow the check of just one relation, or of all otherway relations (name is String.Empty)</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// not found, shouldn't throw exception: caller can be CheckOneWayRelations with '' in it of an entity which has no otherway 1:x relations.
					break;
			}

			// This entity declares no one-way relations of its own, so the result comes only from
			// the base check.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field where the reference is mapped onto.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PortServiceType":
					SetupSyncPortServiceType(relatedEntity);
					break;
				case "PortServices":
					this.PortServices.Add((PortServiceEntity)relatedEntity);
					break;
				case "PortServiceTypes":
					this.PortServiceTypes.Add((PortServiceTypeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity property which has been set to the entity specified. 
		/// If the property is a collection, it will remove the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity which has been set as an related entity before. </param>
		/// <param name="fieldName">Name of the field where the reference is mapped onto.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PortServiceType":
					DesetupSyncPortServiceType(false, true);
					break;
				case "PortServices":
					this.PerformRelatedEntityRemoval(this.PortServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortServiceTypes":
					this.PerformRelatedEntityRemoval(this.PortServiceTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on (so entities to which this entity has a FK to), including the assigned EntityRelation objects. </summary>
		/// <returns>List with IEntity2 instances of all entities this entity has a dependency on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend on this entity (so entities which have a FK to this entity), including the assigned EntityRelation objects.</summary>
		/// <returns>List with IEntity2 instances of all entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent is reported as dependent, so the framework saves it as part of this
			// entity's graph when it is set.
			if(_portServiceType!=null)
			{
				toReturn.Add(_portServiceType);
			}
			return toReturn;
		}



		/// <summary>Gets a list of all EntityCollections this entity has a reference to.</summary>
		/// <returns>List with the member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PortServices);
			toReturn.Add(this.PortServiceTypes);
			return toReturn;
		}



		/// <summary>Retrieves the data for all the navigators for which data is available. This method is used during serialization and sets all navigators which have an active
		/// cache for data retrieval.</summary>
		/// <param name="info">Serialization info to add the data to.</param>
		/// <param name="context">Context of the serialization process.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null. This
				// keeps the payload small and stops deleted graphs from being sent again.
				info.AddValue("_portServices", ((_portServices!=null) && (_portServices.Count>0) && !this.MarkedForDeletion)?_portServices:null);
				info.AddValue("_portServiceTypes", ((_portServiceTypes!=null) && (_portServiceTypes.Count>0) && !this.MarkedForDeletion)?_portServiceTypes:null);
				info.AddValue("_portServiceType", (!this.MarkedForDeletion?_portServiceType:null));
			}
			base.GetObjectData(info, context);
		}
		


		/// <summary>Returns all relations of this entity in the form of IEntityRelation objects.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PortServiceTypeRelations().GetAllRelations();
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PortServiceEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortServices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches child rows on this entity's current PstId. A new entity whose key is still
			// null matches nothing useful until the key is assigned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortServiceFields.PstId, null, ComparisonOperator.Equal, this.PstId));

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PortServiceTypeEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortServiceTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortServiceTypeFields.PstIdParent, null, ComparisonOperator.Equal, this.PstId));

			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PortServiceTypeEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortServiceType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Looks up the parent by this entity's PstIdParent, the reverse of
			// GetRelationInfoPortServiceTypes.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortServiceTypeFields.PstId, null, ComparisonOperator.Equal, this.PstIdParent));

			return bucket;
		}

		/// <summary>Gets the IEntityFactory2 instance to use for this type, which will be the factory singleton</summary>
		/// <returns>The factory to use.</returns>
		/// <remarks>Created for deserialization framework support.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PortServiceTypeEntityFactory));
		}
		

		/// <summary>Adds the member collections to the collection queue (base and all subclasses, recursively)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match, PortServices then PortServiceTypes.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue read the
			// queue positionally.
			collectionsQueue.Enqueue(_portServices);
			collectionsQueue.Enqueue(_portServiceTypes);
		}

		/// <summary>Gets from the collection queue the member collections (base and all subclasses, recursively)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_portServices = (EntityCollection<PortServiceEntity>)collectionsQueue.Dequeue();
			_portServiceTypes = (EntityCollection<PortServiceTypeEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member collections at any level.</summary>
		/// <returns>true if [has populated member entity collections], false if a refetch has to be done to retrieve the contents.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty.
			toReturn |= _portServices != null;
			toReturn |= _portServiceTypes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Populates the queue with member collections which are not yet populated, but are required for a full refetch of this entity</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order as above. A false flag queues
			// null so later positions stay aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<PortServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortServiceEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<PortServiceTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortServiceTypeEntityFactory))) : null));
		}

		/// <summary>Populates the queue with member collections which are already populated with data and are sub-ordinate to this collection, so are the related entity collections
		/// of this collection, or populated member collections in subclasses</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PortServiceType", _portServiceType);
			toReturn.Add("PortServices", _portServices);
			toReturn.Add("PortServiceTypes", _portServiceTypes);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            OnInitializing();

			// Passing fields lets a factory supply pre-built fields. Otherwise a fresh set is
			// created. Fields must exist before InitClassMembers, because the hooks it runs may
			// read them.
			this.Fields = fields ?? CreateFields();

			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
            

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PstUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
				#region Custom Methods
		/// <summary>
		/// Unhooks the parent's change handler and removes this entity from the parent's
		/// PortServiceTypes. When resetFKFields is true, PstIdParent is cleared as well. The field
		/// is nulled last so the framework still sees the old parent during removal.
		/// </summary>
		private void DesetupSyncPortServiceType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portServiceType, new PropertyChangedEventHandler( OnPortServiceTypePropertyChanged ), "PortServiceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortServiceTypeRelations.PortServiceTypeEntityUsingPstIdPstIdParentStatic, true, signalRelatedEntity, "PortServiceTypes", resetFKFields, new int[] { (int)PortServiceTypeFieldIndex.PstIdParent } );
			_portServiceType = null;
		}
		private void SetupSyncPortServiceType(IEntityCore relatedEntity)
		{
			// Re-assigning the same parent is a no-op. A different parent first detaches the old
			// one with its FK reset, then attaches and syncs PstIdParent from the new one.
			if(_portServiceType!=relatedEntity)
			{		
				DesetupSyncPortServiceType(true, true);
				_portServiceType = (PortServiceTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portServiceType, new PropertyChangedEventHandler( OnPortServiceTypePropertyChanged ), "PortServiceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPortServiceTypeRelations.PortServiceTypeEntityUsingPstIdPstIdParentStatic, true, new string[] {  } );
			}
		}
		

		private void OnPortServiceTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}			

		#endregion
		
		#region Properties		

		
		/// <summary> Gets / sets related entity of type 'PortServiceTypeEntity' which has to be set using a fetch action earlier. If not set, the property will return NULL. 
		/// <br/><br/>
		/// The FK fields related to this property are: <b>PstIdParent</b>. <br/><b>Mandatory</b>: Entity has to be fetched.<br/><b>This property should always be checked if its value is null, before using it.</b>
		/// <br/><br/>
		/// </summary>
		/// <remarks>Will return the set PortServiceTypeEntity object, or null if none is set (use IsNew for the check)</remarks>
		[Browsable(false)]
		public virtual PortServiceTypeEntity PortServiceType
		{
			get { return _portServiceType; }
			set
			{
				// During deserialization the link is set up directly, without the navigator's
				// change notifications and collection bookkeeping that run on normal assignment.
				if(this.IsDeserializing)
				{
					SetupSyncPortServiceType(value);
				}
				else
				{
					// Normal assignment goes through the framework so the parent's
					// PortServiceTypes collection and PstIdParent stay consistent. Assigning null
					// detaches the current parent.
					SetSingleRelatedEntityNavigator(value, "PortServiceTypes", "PortServiceType", _portServiceType, true); 
				}
			}
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'PortServiceEntity' which are related to this entity.
		/// <br/><br/>
		/// The FK fields related to the referenced collection are:<b>PstId</b>
		/// <br/><br/>
		/// </summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortServiceEntity))]
		public virtual EntityCollection<PortServiceEntity> PortServices { get { return GetOrCreateEntityCollection<PortServiceEntity, PortServiceEntityFactory>("PortServiceType", true, false, ref _portServices); } }
		/// <summary> Gets the EntityCollection with the related entities of type 'PortServiceTypeEntity' which are related to this entity.
		/// <br/><br/>
		/// The FK fields related to the referenced collection are:<b>PstIdParent</b>
		/// <br/><br/>
		/// </summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortServiceTypeEntity))]
		public virtual EntityCollection<PortServiceTypeEntity> PortServiceTypes { get { return GetOrCreateEntityCollection<PortServiceTypeEntity, PortServiceTypeEntityFactory>("PortServiceType", true, false, ref _portServiceTypes); } }



		/// <summary> Checks whether this instance is a subtype, or has subtypes. For this entity it will return InheritanceHierarchyType.None effectively saying
		/// that this entity isn't a subtype and has no subtypes.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get 
			{
				return InheritanceHierarchyType.None;
			}
		}

		/// <summary> Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}



		/// <summary> Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceTypeEntity; }
		}

		#endregion
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PortServiceTypeRelations Relations
		{
			// A new relations object is created on every access; callers should cache it in loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PortServiceTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PortServiceEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortServices
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortServiceEntityFactory))),	(IEntityRelation)GetRelationsForField("PortServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceEntity, 0, null, null, null, null, "PortServices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PortServiceTypeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortServiceTypes
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortServiceTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortServiceTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("PortServiceTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceTypeEntity, 0, null, null, null, null, "PortServiceTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PortServiceTypeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortServiceType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PortServiceTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortServiceTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("PortServiceType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortServiceTypeEntity, 0, null, null, null, null, "PortServiceType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>Gets / sets the value of the PstActive property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."PstActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Boolean PstActive
		{
			get { return (System.Boolean)GetValue((int)PortServiceTypeFieldIndex.PstActive, true); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.PstActive, value); }
		}

		/// <summary>Gets / sets the value of the PstCreatedBy property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."PstCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PstCreatedBy
		{
			get { return (System.String)GetValue((int)PortServiceTypeFieldIndex.PstCreatedBy, true); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.PstCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PstCreatedOn property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."PstCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): Datetime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Nullable<System.DateTime> PstCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PortServiceTypeFieldIndex.PstCreatedOn, false); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.PstCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the PstId property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."PstId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PortServiceTypeFieldIndex.PstId, true); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.PstId, value); }
		}

		/// <summary>Gets / sets the value of the PstIdParent property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."PstIdParent"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PstIdParent
		{
			get { return (System.String)GetValue((int)PortServiceTypeFieldIndex.PstIdParent, true); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.PstIdParent, value); }
		}

		/// <summary>Gets / sets the value of the PstName property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."PstName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PstName
		{
			get { return (System.String)GetValue((int)PortServiceTypeFieldIndex.PstName, true); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.PstName, value); }
		}

		/// <summary>Gets / sets the value of the PstSortOrder property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."PstSortOrder"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Nullable<System.Decimal> PstSortOrder
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PortServiceTypeFieldIndex.PstSortOrder, false); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.PstSortOrder, value); }
		}

		/// <summary>Gets / sets the value of the PstUpdatedBy property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."PstUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PstUpdatedBy
		{
			get { return (System.String)GetValue((int)PortServiceTypeFieldIndex.PstUpdatedBy, true); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.PstUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the PstUpdatedOn property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."PstUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): Datetime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Nullable<System.DateTime> PstUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PortServiceTypeFieldIndex.PstUpdatedOn, false); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.PstUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property of the Entity PortServiceType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PortServiceType"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PortServiceTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PortServiceTypeFieldIndex.Rowguid, value); }
		}

		#region ValidationCode

		/// <summary>
		/// Event that occurs when validation entity has been modified
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Property for knowing if current entity is validate
		/// </summary>
		public bool IsValidEntity
		{
		    get
			{
				return _isValid;
			}

			set
			{
			    // ValidationChanged fires only when the value actually flips, so repeated
			    // validations with the same outcome raise no event.
			    if (_isValid == value) return;
			    _isValid = value;
			    if (ValidationChanged != null)
			    {
			        ValidationChanged(this, EventArgs.Empty);
			    }
			}
		}



		/// <summary>
		/// Validates the entity against its validation rules and sets field errors for failing rules
		/// </summary>
		/// <returns>true if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message record an error. A rule returning null or
			// an empty string counts as passing and leaves existing errors untouched.
			foreach (KeyValuePair<string, Func<string>> t in _validationRules)
			{
				var defaults = t.Value();

				if (string.IsNullOrEmpty(defaults))
					continue;

				// The error is keyed by the rule's key, which is expected to be a field name.
				// OnPropertyChanged then lets bound UI show the error on that field.
				SetEntityFieldError(t.Key, defaults, false);
				OnPropertyChanged(t.Key);
			}

			// Validity is decided from all field errors present on the entity, not only from the
			// rules run in this call. A null error collection counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;

		}


		#endregion

		#region SaveMethod

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: base hook, then audit stamping, then validation, then key
		/// generation. Validation runs after the audit fields are filled, so rules that require
		/// CreatedBy or UpdatedBy can pass. Any validation failure throws before a key is
		/// generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the audit fields exactly as the caller set them.
			// This is needed when importing rows that must keep their original users and
			// timestamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis both runs the rules and reads back every field error already recorded
			// on the entity. Errors set earlier through SetRelatedEntityFieldError therefore block
			// the save as well.
			if (!ValidateThis())
			{
				var stringBuilder = new StringBuilder();
				// Each recorded field error becomes one line of the exception message. The message
				// is only built when at least one error exists.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(error.Value);
					}
				}
				// Throwing from the before-save hook stops the save of this entity, and the
				// exception carries the entity so callers can inspect its field errors.
				throw new
						ORMEntityValidationException(
						"An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine + stringBuilder, this);
			}

			// Key generation runs only for new entities with exactly one primary key field of type
			// string whose value is still null. Composite keys, non-string keys and keys the
			// caller already set are left untouched. It runs after validation, so validation rules
			// see the key as the caller left it.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator on every save,
							// so a locator provider must be configured before a new entity of this
							// type is saved. Without one, the save fails here rather than in the
							// database.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity takes a generated key. If
							// it declines, the key stays null and the save goes ahead with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var pk = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}

					}
				}
			}

		}

		/// <summary>
		/// Audit fields are matched by name suffix, not by field index. Any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, which here covers PstCreatedBy,
		/// PstCreatedOn, PstUpdatedBy and PstUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			var current = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();


			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities, so updates never overwrite the
				// original creator or creation time.
				if (IsNew)
				{
					// If the current user id is null, the CreatedBy field keeps its previous
					// value. The column is not nullable, so a new entity then needs the value set
					// by the caller.
					if (fieldName.EndsWith("CreatedBy"))
						if (current.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = current.GetCurrentUser().UserId;
					// DateTime.Now is local server time, not UTC, and it is read separately for
					// each field. The created and updated stamps of a new row can therefore differ
					// slightly.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, including the first, so a new row has
				// both its created and updated values filled.
				if (fieldName.EndsWith("UpdatedBy"))
					if (current.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = current.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		#endregion

		#region MiscellaneousMethods

		/// <summary>
		/// Lets code outside the entity record an error against a field and notify bindings. The
		/// error then counts in the next ValidateThis and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region MemberNames
		/// <summary>Member names class for this entity. Which is meant to be used for databinding, sorting and filtering.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PortServiceType.</summary>
			public static readonly string PortServiceType = "PortServiceType";
			/// <summary>Member name PortServices.</summary>
			public static readonly string PortServices = "PortServices";
			/// <summary>Member name PortServiceTypes.</summary>
			public static readonly string PortServiceTypes = "PortServiceTypes";}
		#endregion
	}
}
