using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewContactType'.<br/><br/></summary>
	[Serializable]
	public partial class CrewContactTypeEntity : CommonEntityBase
	{
		private EntityCollection<CrewContactActionEntity> _crewContactActions;
		private EntityCollection<CrewDebriefingActionEntity> _crewDebriefingActions;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors
		static CrewContactTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// This starts empty. Rules are added elsewhere with the field name as the key and a
		/// function returning an error message.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> Initializes a new instance of the <see cref="CrewContactTypeEntity"/> class.</summary>
		public CrewContactTypeEntity()
			: base("CrewContactTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewContactTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will use this object as it's Fields container.</param>
		public CrewContactTypeEntity(IEntityFields2 fields)
			: base("CrewContactTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewContactTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewContactTypeEntity</param>
		public CrewContactTypeEntity(IValidator validator)
			: base("CrewContactTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewContactTypeEntity"/> class.</summary>
		/// <param name="cccId">PK value for CrewContactType which data should be fetched into this CrewContactType object</param>
		public CrewContactTypeEntity(System.String cccId)
			: base("CrewContactTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because Fields must exist before SetValue can
			// run. Setting it marks CccId as changed, so a save keeps this key instead of
			// generating one.
			this.CccId = cccId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewContactTypeEntity"/> class.</summary>
		/// <param name="cccId">PK value for CrewContactType which data should be fetched into this CrewContactType object</param>
		/// <param name="validator">The custom validator object for this CrewContactTypeEntity</param>
		public CrewContactTypeEntity(System.String cccId, IValidator validator)
			: base("CrewContactTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CccId = cccId;
		}

		/// <summary>Private constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContactTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the framework serializes related collections itself. This
			// path reads them only in the other modes, matching what GetObjectData writes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContactActions = (EntityCollection<CrewContactActionEntity>)info.GetValue("_crewContactActions", typeof(EntityCollection<CrewContactActionEntity>));
				_crewDebriefingActions = (EntityCollection<CrewDebriefingActionEntity>)info.GetValue("_crewDebriefingActions", typeof(EntityCollection<CrewDebriefingActionEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "CrewContactActions":
					this.CrewContactActions.Add((CrewContactActionEntity)entity);
					break;
				case "CrewDebriefingActions":
					this.CrewDebriefingActions.Add((CrewDebriefingActionEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


			
		/// <summary> Gets a RelationCollection which represents the path from this entity to a related entity, used by the DataAccessLayer</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewContactTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets a RelationCollection which represents the path from a entity type to a related entity, used by the DataAccessLayer</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContactActions":
					relations.Add(CrewContactTypeEntity.Relations.CrewContactActionEntityUsingCccId);
					break;
				case "CrewDebriefingActions":
					relations.Add(CrewContactTypeEntity.Relations.CrewDebriefingActionEntityUsingCccId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary> Checks if for the property specified a one-way relation was set in the entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation isn't set, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method is used by the DataAccessLayer Save methods for example to set a embedded prefetched entity
		/// to the correct property in the correct parent entity.
		/// </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContactActions":
					this.CrewContactActions.Add((CrewContactActionEntity)relatedEntity);
					break;
				case "CrewDebriefingActions":
					this.CrewDebriefingActions.Add((CrewDebriefingActionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.
		/// This method is used by the DataAccessLayer Save methods for example to set a embedded prefetched entity
		/// to the correct property in the correct parent entity.
		/// </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContactActions":
					base.PerformRelatedEntityRemoval(this.CrewContactActions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDebriefingActions":
					base.PerformRelatedEntityRemoval(this.CrewDebriefingActions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all the EntityBase2 derived objects this entity depends on.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all the EntityBase2 derived objects which depend on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all the entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewContactActions);
			toReturn.Add(this.CrewDebriefingActions);
			return toReturn;
		}

		/// <summary>Serializes the related collections of this entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections that are empty, or that belong to an entity marked for deletion, are
				// written as null so they do not travel with the graph.
				info.AddValue("_crewContactActions", ((_crewContactActions != null) && (_crewContactActions.Count > 0) && !this.MarkedForDeletion) ? _crewContactActions : null);
				info.AddValue("_crewDebriefingActions", ((_crewDebriefingActions != null) && (_crewDebriefingActions.Count > 0) && !this.MarkedForDeletion) ? _crewDebriefingActions : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContactTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContactAction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactActions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters related contact actions by this entity's current CccId. On a new entity
			// whose key is not yet set, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactActionFields.CccId, null, ComparisonOperator.Equal, this.CccId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewDebriefingAction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDebriefingActions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDebriefingActionFields.CccId, null, ComparisonOperator.Equal, this.CccId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContactTypeEntityFactory));
		}
		/// <summary> Implementation of the routine which adds all filled entitycollections currently hooked into the graph of this entity to the collectionsqueue, which will be persisted
		/// in the same db-transaction as the graph of this entity.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewContactActions);
			collectionsQueue.Enqueue(_crewDebriefingActions);
		}
		/// <summary> Implementation of the routine which gives all filled entitycollections currently hooked into the graph of this entity from the collectionsqueue. The
		/// entities which are returned have been persisted in the same db-transaction as the graph of this entity.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: contact actions first, then debriefing
			// actions.
			_crewContactActions = (EntityCollection<CrewContactActionEntity>)collectionsQueue.Dequeue();
			_crewDebriefingActions = (EntityCollection<CrewDebriefingActionEntity>)collectionsQueue.Dequeue();
		}
		/// <summary> Determines whether there are populated subset member entity collections (which have to be persisted after this entity)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Any collection that has been created counts, even an empty one, because reading the
			// CrewContactActions or CrewDebriefingActions property creates it.
			toReturn |= _crewContactActions != null;
			toReturn |= _crewDebriefingActions != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the needed queues for saving the entities currently in the member collection of the graph, and precedes with the recursive calls.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The requiredQueue flags are consumed in the same order as the collections are
			// enqueued. A false flag enqueues null to keep the two queues aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContactActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDebriefingActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingActionEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored by name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContactActions", _crewContactActions);
			toReturn.Add("CrewDebriefingActions", _crewDebriefingActions);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccSeafarerAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUserAction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator instance.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing a fields object puts its values in this entity's field container. With no
			// fields object, an empty set is created as for a new entity.
			Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewContactTypeRelations Relations
		{
			// A new relations object is created on each access, so do not cache it for comparison
			// by reference.
			get { return new CrewContactTypeRelations(); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> CustomProperties (hashtable containing custom properties for Llblgen Pro Runtime)</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		#region Sectioned Custom Properties
		/// <summary> PrefetchPath code, which should be used in the Dataaccess Adapter's FetchUsingPrefetch() methods to define which related entities should be fetched as well.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContactActions { get { return new PrefetchPathElement2(new EntityCollection<CrewContactActionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewContactActionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContactActions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactActionEntity, 0, null, null, null, null, "CrewContactActions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary> PrefetchPath code, which should be used in the Dataaccess Adapter's FetchUsingPrefetch() methods to define which related entities should be fetched as well.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDebriefingActions { get { return new PrefetchPathElement2(new EntityCollection<CrewDebriefingActionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewDebriefingActionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDebriefingActions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDebriefingActionEntity, 0, null, null, null, null, "CrewDebriefingActions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> FieldsCustomProperties (as a hashtable per field: contains a hashtable with custom properties per field in this entity. Key is fieldname, value is a hashtable with name-value pairs)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

		///<summary>The CccCreatedBy property of the Entity CrewContactType<br/><br/></summary>
		public virtual System.String CccCreatedBy
		{
			get { return (System.String)GetValue((int)CrewContactTypeFieldIndex.CccCreatedBy, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.CccCreatedBy, value); }
		}

		///<summary>The CccCreatedOn property of the Entity CrewContactType<br/><br/></summary>
		public virtual System.DateTime CccCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContactTypeFieldIndex.CccCreatedOn, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.CccCreatedOn, value); }
		}

		///<summary>The CccDescription property of the Entity CrewContactType<br/><br/></summary>
		public virtual System.String CccDescription
		{
			get { return (System.String)GetValue((int)CrewContactTypeFieldIndex.CccDescription, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.CccDescription, value); }
		}

		/// <summary>The primary key field of the Entity CrewContactType<br/><br/></summary>
		public virtual System.String CccId
		{
			get { return (System.String)GetValue((int)CrewContactTypeFieldIndex.CccId, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.CccId, value); }
		}

		///<summary>The CccSeafarerAction property of the Entity CrewContactType<br/><br/></summary>
		public virtual System.Boolean CccSeafarerAction
		{
			get { return (System.Boolean)GetValue((int)CrewContactTypeFieldIndex.CccSeafarerAction, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.CccSeafarerAction, value); }
		}

		///<summary>The CccShortCode property of the Entity CrewContactType<br/><br/></summary>
		public virtual System.String CccShortCode
		{
			get { return (System.String)GetValue((int)CrewContactTypeFieldIndex.CccShortCode, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.CccShortCode, value); }
		}

		///<summary>The CccUpdatedBy property of the Entity CrewContactType<br/><br/></summary>
		public virtual System.String CccUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContactTypeFieldIndex.CccUpdatedBy, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.CccUpdatedBy, value); }
		}

		///<summary>The CccUpdatedOn property of the Entity CrewContactType<br/><br/></summary>
		public virtual System.DateTime CccUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContactTypeFieldIndex.CccUpdatedOn, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.CccUpdatedOn, value); }
		}

		///<summary>The CccUserAction property of the Entity CrewContactType<br/><br/></summary>
		public virtual System.Boolean CccUserAction
		{
			get { return (System.Boolean)GetValue((int)CrewContactTypeFieldIndex.CccUserAction, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.CccUserAction, value); }
		}

		///<summary>The Rowguid property of the Entity CrewContactType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContactTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContactTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Retrieves the related entity collection assigned to the relation placed in the Relations class property CrewContactTypeEntity.Relations.CrewContactActionEntityUsingCccId</summary>
		[TypeContainedAttribute(typeof(CrewContactActionEntity))]
		public virtual EntityCollection<CrewContactActionEntity> CrewContactActions
		{
			// This is created on first access, so reading the property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CrewContactActionEntity, CrewContactActionEntityFactory>("CrewContactType", true, false, ref _crewContactActions); }
		}

		/// <summary>Retrieves the related entity collection assigned to the relation placed in the Relations class property CrewContactTypeEntity.Relations.CrewDebriefingActionEntityUsingCccId</summary>
		[TypeContainedAttribute(typeof(CrewDebriefingActionEntity))]
		public virtual EntityCollection<CrewDebriefingActionEntity> CrewDebriefingActions
		{
			get { return GetOrCreateEntityCollection<CrewDebriefingActionEntity, CrewDebriefingActionEntityFactory>("CrewContactType", true, false, ref _crewDebriefingActions); }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity in the inheritance structure.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets a boolean indicating if this entity is a subtype of another entity, mapped as a subtype, e.g. in an inheritance hierarchy. </summary>
		protected override bool LLBLGenProIsSubType{ get { return false;}}
		/// <summary>Gets the integer value of the enum value for this entity's type in the LLBLGen Pro framework.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactTypeEntity; } }

		/// <summary>Called after the entity has been initialized. This method is also invoked after the entity has been Refreshed in databinding scenarios, so it's a good place to initialize binding properties </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


		}

		#region Custom logic & validations
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on a real change, so repeated validations with the same
				// outcome do not notify listeners.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}  
		}

		/// <summary>
		/// Consolidation of per field validation setups
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule in _validationRules runs, with no early exit. A rule returns null or
			// empty for a valid field and an error message otherwise. The dictionary key is the
			// field name the error is attached to.
			foreach (var validation in _validationRules)
			{
				var result = validation.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// Errors are added but never cleared here. An error recorded on an earlier run
					// stays until something else removes it, and it still counts in the check
					// below.
					SetEntityFieldError(validation.Key, result, false);
					OnPropertyChanged(validation.Key);
				}
			}

			// The result depends on all recorded field errors, not only the ones found on this
			// run. Assigning IsValidEntity raises ValidationChanged only when the value actually
			// changes.
			return (IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0));
		}

		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator. A locator
			// must therefore be configured before any save, unless ByPassAutoAuditing is set.
			IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix rather than by index. Here that means
			// CccCreatedBy, CccCreatedOn, CccUpdatedBy and CccUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				//We should only assign createdBy and createdOn if it is new. We should never update these on an existing item
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field with whatever value it already had. The
						// time fields are stamped even in that case.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Readers comparing these
						// values across machines must allow for the time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// The updated fields are stamped on every save, including the first one. A new
				// record therefore gets matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}           
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Creates ID and does validation on entity fields coming from the webpage fields
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs before auditing and validation, so anything it sets is already in
			// place when the audit fields are stamped and the rules are checked.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller put on the fields.
			// Otherwise they are overwritten on every save.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Set IsValidEntity, throws errors if invalid
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null) 
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}

				// Throwing here aborts the save. Each field error is on its own line after the
				// fixed heading, so the caller can show the whole list.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			//Create and add PK
			if (IsNew)
			{
				//Generate a key when the single string primary key field is not set
				if (this.PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					// A key that was already assigned, for example through the cccId constructor,
					// is never replaced. Only a null value triggers generation.
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme. If it does not, the key stays null and the save goes ahead
						// without one.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var value = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
