using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FnOcrRecoveryAuditEventType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FnOcrRecoveryAuditEventTypeEntity : CommonEntityBase
		
	{
		private EntityCollection<FnOcrRecoveryAuditLogEntity> _fnOcrRecoveryAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// The static tables are built once per type, before the first instance or static member is
		/// used. Every instance shares them.
		/// </summary>
		static FnOcrRecoveryAuditEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnOcrRecoveryAuditEventTypeRelations Relations { get { return new FnOcrRecoveryAuditEventTypeRelations(); } }

				/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		
		/// <summary> Gets the related entity type instance for navigation FnOcrRecoveryAuditLogs</summary>
		public static IPrefetchPathElement2 PrefetchPathFnOcrRecoveryAuditLogs { get { return new PrefetchPathElement2(new EntityCollection<FnOcrRecoveryAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("FnOcrRecoveryAuditLogs")[0], ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryAuditEventTypeEntity), ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryAuditLogEntity), 0, null, null, null, null, "FnOcrRecoveryAuditLogs", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));} }

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FnOcrRecoveryAuditEventTypeEntity.CustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FnOcrRecoveryAuditEventTypeEntity.FieldsCustomProperties;}}
		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty property table. The names must match the entity's
			// field names for per-field lookups to succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SreId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SreName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SreUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SreUpdatedOn", fieldHashtable);
		}



		/// <summary> CTor</summary>
		public FnOcrRecoveryAuditEventTypeEntity():base("FnOcrRecoveryAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnOcrRecoveryAuditEventTypeEntity(IEntityFields2 fields):base("FnOcrRecoveryAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnOcrRecoveryAuditEventTypeEntity</param>
		public FnOcrRecoveryAuditEventTypeEntity(IValidator validator):base("FnOcrRecoveryAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="sreId">PK value for FnOcrRecoveryAuditEventType which data should be fetched into this FnOcrRecoveryAuditEventType object</param>
		public FnOcrRecoveryAuditEventTypeEntity(System.String sreId):base("FnOcrRecoveryAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the fields exist first. This only assigns
			// the value; the constructor does not fetch anything.
			this.SreId = sreId;
		}

		/// <summary> CTor</summary>
		/// <param name="sreId">PK value for FnOcrRecoveryAuditEventType which data should be fetched into this FnOcrRecoveryAuditEventType object</param>
		/// <param name="validator">The custom validator object for this FnOcrRecoveryAuditEventTypeEntity</param>
		public FnOcrRecoveryAuditEventTypeEntity(System.String sreId, IValidator validator):base("FnOcrRecoveryAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.SreId = sreId;
		}
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnOcrRecoveryAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must agree with GetObjectData. The value named "_fnOcrRecoveryAuditLogs" exists
			// only when the same optimization setting was used while serializing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnOcrRecoveryAuditLogs = (EntityCollection<FnOcrRecoveryAuditLogEntity>)info.GetValue("_fnOcrRecoveryAuditLogs", typeof(EntityCollection<FnOcrRecoveryAuditLogEntity>));

				// Fixup runs only after the collection has been restored, so the restored graph
				// can be rewired.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion



		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method handles setting the properties of the em,ployees which are related to this entity via a relation of multiplicity 1:1, 1:n, m:1. </remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Names other than the collection are passed to OnSetRelatedEntityProperty, so
				// extensions can handle them.
				case "FnOcrRecoveryAuditLogs":
					(this.FnOcrRecoveryAuditLogs).Add((FnOcrRecoveryAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Returns the RelationCollection for the property with the name specified.</summary>
		/// <remarks>This method handles the retrieval of the RelationCollection which construct the path from this entity to the entity related.</remarks>
		/// <param name="fieldName">Name of the field mapped onto the property for which the RelationCollection has to be returned.</param>
		/// <returns>RelationCollection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance lookups go through the same static table, so both paths stay consistent.
			return FnOcrRecoveryAuditEventTypeEntity.GetRelationsForField(fieldName);
		}





		/// <summary>Returns true if the 1:n related entities should be checked for Deletion/Update dependency violations
		/// Because it's very difficult to determine whether a collection is changed in the event of a 1:1 relation, in which
		/// case it returns wrongly false when FnOcrRecoveryAuditLogs is changed in between the two saves of the parent entity, we de-activate this 
		/// check in that situation. Not the other 1:n relations are however still checked for changes.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary> Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the member variable for which the RelationCollection has to be returned.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnOcrRecoveryAuditLogs":
					// This is the only navigator name with a relation. Any other name returns an
					// empty collection rather than failing.
					toReturn.Add(Relations.FnOcrRecoveryAuditLogEntityUsingSreId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <remarks>This method handles setting the fields of related entities which are related to this entity via a relation of multiplicity 1:1, 1:n, m:1. So setting related fields
		/// when for example the related entities are fetched as TargetPerEntity graphs.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entityt</param>
		/// <param name="fieldName">Name of the field of this entity, which represents the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Unknown field names are ignored without error.
				case "FnOcrRecoveryAuditLogs":
					this.FnOcrRecoveryAuditLogs.Add((FnOcrRecoveryAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity which is related to this entity through the specified fieldname and
		/// will set its corresponding field to null</summary>
		/// <param name="relatedEntity">Entity which is related to this entity. This entity will be removed (deleted) from the unrelated entity</param>
		/// <param name="fieldName">Name of the field in this Entity which contains the reference to the entity which has to be unrelated</param>
		/// <param name="signalRelatedEntityManyToOne">when set to true the related entity needs to signal a m:1 or 1:1 set action.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnOcrRecoveryAuditLogs":
					// The removal goes through the base helper, so the related entity is detached
					// consistently with signalRelatedEntityManyToOne.
					this.PerformRelatedEntityRemoval(this.FnOcrRecoveryAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;

			}
		}

		/// <summary> Returns a List of all entity collections which store data related to this entity, with the type of this entity as the target
		/// of the relation the entity collection is mapped on. This method is not recursive, so it only returns entity collections
		/// containing Entity instances related to this entity. It also doesn't return any EntityCollection instances previously returned.
		/// </summary>
		/// <returns>List of IEntityCollection instances which store entities of type 'Entity' related to the entity of this object.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No dependency is reported in either direction, so save ordering never comes from
			// this entity's own graph here.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary> Returns a List of all entities of which this entity is dependent on. These are actually
		/// all entities which have a one-way or two-way relation with this entity's type including entities which are fetched for
		/// this entity instance in a TargetPerEntity style.</summary>
		/// <returns>List of IEntity instances which are dependent on this entity instance and which are directly related
		/// to this entity instance. List is empty if no dependee is found</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Returns a list of all entity collections available inside this entity and will recursively walk sub graphs if there are
		/// child code objects. Used by verification.</summary>
		/// <returns>List with references to all sub entity collections of type Entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The collection is returned even when it has not been created yet, so the list can
			// contain null.
			toReturn.Add(this.FnOcrRecoveryAuditLogs);
			return toReturn;
		}

		#region Custom Serializer methods

		/// <summary> Gets the object data for serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This check must match the one in the deserialization constructor. In Fast mode
			// neither side writes or reads "_fnOcrRecoveryAuditLogs".
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it holds items and this entity is not marked
				// for deletion. Otherwise null is stored, and the deserialization constructor
				// reads that null back.
				info.AddValue("_fnOcrRecoveryAuditLogs", ((_fnOcrRecoveryAuditLogs!=null) && (_fnOcrRecoveryAuditLogs.Count>0) && !this.MarkedForDeletion)?_fnOcrRecoveryAuditLogs:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all the 'to one' relations of this instance.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnOcrRecoveryAuditEventTypeRelations().GetAllRelations();
		}
		
		/// <summary> Returns the relation information for the specified navigator which represents a 1:n or m:n relation.</summary>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMException">If the relation isn't known.</exception>
		public virtual IRelationPredicateBucket GetRelationInfoFnOcrRecoveryAuditLogs()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			// This selects log rows whose SreId equals this entity's SreId. It is built from the
			// current value, so a new entity without a key yields a predicate on null.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FnOcrRecoveryAuditLogFields.SreId, null, ComparisonOperator.Equal, this.SreId));
			return bucketToReturn;
		}


		
		/// <summary> Returns the (entity) factory object to produce entity objects of type FnOcrRecoveryAuditEventTypeEntity, which is used by the entity collections
		/// in this relationspace to populate itself</summary>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMException">Thrown when the Entity isn't known</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryAuditEventTypeEntityFactory));
		}

		/// <summary>Fills the EntityCollections queue passed in with a collection which is mapped on this entity.</summary>
		/// <param name="collectionsQueue">Queue to enqueue new EntityCollections to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base entries are queued first and this collection last.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or collections get assigned to the wrong members.
			collectionsQueue.Enqueue(this._fnOcrRecoveryAuditLogs);
		}
		/// <summary>Gets the collection from the Queue specified and assigns it to the corresponding member. If a new entity collection isn't specified, it will either create a new
		/// entity collection using the loaded entity collection, or the two way (or otherwise) related entity.</summary>
		/// <param name="collectionsQueue">Queue to get collections from.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same position the collection was queued in
			// AddToMemberEntityCollectionsQueue, after the base entries.
			this._fnOcrRecoveryAuditLogs = (EntityCollection<FnOcrRecoveryAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has one or more child collections containing data, so data which is logically speaking 
		/// fetched into this instance. Used by dataaccessadapters and selfservicing to determine whether there's child elements in this entity
		/// which have to be saved as well.</summary>
		/// <returns>true if this entity has one or more child collections containing data, so data which is logically speaking
		/// fetched into this instance.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populated = false;
			// A non-null collection counts as populated even when it is empty. Reading
			// FnOcrRecoveryAuditLogs creates the collection, so any read makes this true.
			populated = populated || (this._fnOcrRecoveryAuditLogs != null);
			return populated || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue. Override in derived class to change creation sequence</summary>
		/// <param name="collectionsQueue">The entity collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order. A false flag
			// queues null, so the member stays unset until the property getter creates it.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()?new EntityCollection<FnOcrRecoveryAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnOcrRecoveryAuditLogEntityFactory))):null);
		}
		
		/// <summary>
		/// Gets all related data objects which have been directly related with this entity and returns it. These are all
		/// 1:1 / m:1 object references into the graph and the ISet entity collection.
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnOcrRecoveryAuditLogs", _fnOcrRecoveryAuditLogs);
			return toReturn;
		}
		#endregion
		

		#region Included Code
		
		#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		#region Property Initialization methods and related event (if any)
        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this EntityClassName(?) which will be used for validating the entity. Is optional.</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			// The order matters: fields and validator are set before InitClassMembers runs
			// dependency injection, and OnInitialized fires last.
			OnInitializing();
			// A null fields argument gets a fresh field set, so an entity constructed this way
			// starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

            OnInitialized();
        }

		#endregion

		#region Entity Properties


        /// <summary>Represents the navigator which is mapped onto the association 'FnOcrRecoveryAuditLog.SreId - FnOcrRecoveryAuditEventType.SreId (m:1)'</summary>
        [TypeContainedAttribute(typeof(FnOcrRecoveryAuditLogEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryAuditLogEntity> FnOcrRecoveryAuditLogs
        {
            get
            {
                // The collection is created on first access and stored in _fnOcrRecoveryAuditLogs,
                // so later calls return the same instance.
                return GetOrCreateEntityCollection<FnOcrRecoveryAuditLogEntity, FnOcrRecoveryAuditLogEntityFactory>(
                            "FnOcrRecoveryAuditEventType", true, false, ref _fnOcrRecoveryAuditLogs);
            }
        }


        /// <summary>Gets the value of the Rowguid field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditEventType.Rowguid".<br/>Table field type characteristics (type, precision, scale, length): Uniqueidentifier, 0, 0, 0.</remarks>
        public virtual System.Guid Rowguid
        {
            get 
            {
				
				return (System.Guid)GetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.Rowguid, true);


            }
            set 
            {
			    SetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.Rowguid, value);
		    }

        }

        /// <summary>Gets the value of the SreId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditEventType.SreId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
        public virtual System.String SreId
        {
            get 
            {
				
				return (System.String)GetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.SreId, true);


            }
            set 
            {
			    SetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.SreId, value);
		    }

        }

        /// <summary>Gets the value of the SreName field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditEventType.SreName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
        public virtual System.String SreName
        {
            get 
            {
				
				return (System.String)GetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.SreName, true);


            }
            set 
            {
			    SetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.SreName, value);
		    }

        }

        /// <summary>Gets the value of the SreUpdatedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditEventType.SreUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
        public virtual System.String SreUpdatedBy
        {
            get 
            {
				
				return (System.String)GetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.SreUpdatedBy, true);


            }
            set 
            {
			    SetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.SreUpdatedBy, value);
		    }

        }

        /// <summary>Gets the value of the SreUpdatedOn field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FnOcrRecoveryAuditEventType.SreUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.</remarks>
        public virtual System.DateTime SreUpdatedOn
        {
            get 
            {
				
				return (System.DateTime)GetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.SreUpdatedOn, true);


            }
            set 
            {
			    SetValue((int)FnOcrRecoveryAuditEventTypeFieldIndex.SreUpdatedOn, value);
		    }

        }


        #endregion
		
		#region LLBLGen Pro specific code

		/// <summary>Gets the inheritance hierarchy type this entity belongs to.</summary>
		/// <remarks>Depending on this type. the entity is meant directly in an hierarchy or is meant as a supertype/subtype.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, regardless of its place in the hierarchy</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnOcrRecoveryAuditEventTypeEntity; }
		}
		#endregion

		#region Included Code

		#endregion
		

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when the validity of this entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Sets a value indicating whether this entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when validity actually changes, so repeated validations
				// with the same outcome stay silent.
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this entity. Evaluates validation rules and constraints, and returns true if it is valid and false otherwise.
		/// </summary>
		/// <returns>true if entity is valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			// No rule is added to _validationRules anywhere in this class, so with an empty
			// dictionary the result depends only on errors recorded elsewhere.
			foreach (var validationRule in _validationRules)
			{
				string errorMessage = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					// The rule's key is used as the field name, so a rule should be keyed by an
					// existing field name such as "SreName" for the error to attach to that field.
					SetEntityFieldError(validationRule.Key, errorMessage, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity depends on every error recorded in DataErrorInfoErrorsPerField, not only
			// the ones this loop just added. An error set through SetRelatedEntityFieldError or
			// elsewhere also makes the entity invalid. This loop only adds errors and never
			// removes them.
			return IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		}

		/// <summary>
		/// The class that holds the string constants for the member names.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string FnOcrRecoveryAuditLogs = "FnOcrRecoveryAuditLogs";
		}
		private void SetAuditFields()
		{
			// The service is resolved from the global ServiceLocator on every save, so a locator
			// provider must be set up before any save runs.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Among this entity's fields, only SreUpdatedBy and
			// SreUpdatedOn match, so the Created branches find nothing here.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save, including the first.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}
		/// <summary>
		/// This is false by default, so auditing happens unless a caller opts out for this
		/// instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Code executed before an entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets the caller supply SreUpdatedBy and SreUpdatedOn
			// itself. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Audit fields are stamped before validation, so the rules see the final SreUpdatedBy
			// and SreUpdatedOn values. If validation fails, an exception is thrown and the save
			// stops, but the stamped values stay on the instance.
			if (!ValidateThis())
			{
				var errorMessagesList = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						// Each field's error goes on its own line after the fixed heading. With no
						// recorded errors, only the heading is thrown.
						errorMessagesList.Append(Environment.NewLine);
						errorMessagesList.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(
				"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessagesList +
					"",
				this);
			}

			// A key is only generated after validation has passed, so validation rules never see
			// the generated key. It happens only for a new entity with exactly one primary key
			// field of type string whose value is still null. An empty string is not null and is
			// kept.
			if (IsNew)
			{
				// Composite keys and non-string keys are never generated here; the caller must
				// supply them.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyFields = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (primaryKeyFields.IsEvraToStandardIdentifier(this))
							{
								var generatedPrimaryKey = primaryKeyFields.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
							}
						}
					}
				}
			}

		}
		/// <summary>
		/// Sets the error message into entity's entity fields DataErrorInfoErrorsPerField dictionary based on field name as key and raises OnPropertyChanged 
		/// to notify DataErrorInfo that's telling the validation mechanism to check entity for errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error on a named field from outside the class. It counts toward the
			// next ValidateThis result and blocks the next save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	}
}
