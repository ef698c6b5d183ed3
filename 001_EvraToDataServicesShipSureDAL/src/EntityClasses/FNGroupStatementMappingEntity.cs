using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNGroupStatementMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class FNGroupStatementMappingEntity : CommonEntityBase
		
	{
		private EntityCollection<FNFinancialStmtsAccountMappingEntity> _fNFinancialStmtsAccountMappings;
		private FNAttributeLookupEntity _fNAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FNGroupStatementMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="FNGroupStatementMappingEntity"/> class.</summary>
		public FNGroupStatementMappingEntity()
			: base("FNGroupStatementMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNGroupStatementMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to initialize the new entity with.</param>
		public FNGroupStatementMappingEntity(IEntityFields2 fields)
			: base("FNGroupStatementMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="FNGroupStatementMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FNGroupStatementMappingEntity</param>
		public FNGroupStatementMappingEntity(IValidator validator)
			: base("FNGroupStatementMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNGroupStatementMappingEntity"/> class for an existing entity.</summary>
        /// <param name="fgsId">PK value for FNGroupStatementMapping which data should be fetched into this FNGroupStatementMapping object</param>
		public FNGroupStatementMappingEntity(System.String fgsId)
			: base("FNGroupStatementMappingEntity")
		{
			InitClassEmpty(null, null);
			this.FgsId = fgsId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNGroupStatementMappingEntity"/> class for an existing entity.</summary>
        /// <param name="fgsId">PK value for FNGroupStatementMapping which data should be fetched into this FNGroupStatementMapping object</param>
        /// <param name="validator">The custom validator object for this FNGroupStatementMappingEntity</param>
		public FNGroupStatementMappingEntity(System.String fgsId, IValidator validator)
			: base("FNGroupStatementMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.FgsId = fgsId;
		}

		/// <summary> Initializes a new instance of the <see cref="FNGroupStatementMappingEntity"/> class.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNGroupStatementMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			// With Fast optimization the related members are not read here, since they are not
			// written by GetObjectData either. The base class restores them in that case.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNFinancialStmtsAccountMappings = (EntityCollection<FNFinancialStmtsAccountMappingEntity>)info.GetValue("_fNFinancialStmtsAccountMappings", typeof(EntityCollection<FNFinancialStmtsAccountMappingEntity>));
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					// The after-save handler is re-attached because event handlers are not
					// serialized. Without it, a save of the lookup would not be reported back to
					// this entity after a round trip.
					_fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



				
		#endregion
		

		/// <summary>Performs the desync setup when a FK field of the entity is changed. Is used to desync entity objects which have been prefetched using fetch paths.
		/// Overrides the base implementation</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing FnlId by hand detaches the prefetched lookup, so the navigator cannot point
			// at a row the key no longer names. The FK field itself is left as set.
			switch((FNGroupStatementMappingFieldIndex)fieldIndex)
			{
				case FNGroupStatementMappingFieldIndex.FnlId:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the internal member variable of the related entity referenced by this entity.</summary>
		/// <param name="propertyName">the name of the property which is mapped onto the member variable to set.</param>
		/// <param name="entity">the value to set the variable to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "FNFinancialStmtsAccountMappings":
					this.FNFinancialStmtsAccountMappings.Add((FNFinancialStmtsAccountMappingEntity)entity);
					break;
				default:
					// Entity has been requested to write into a property by the framework, but doesn't know about it. Pass to base.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity for the field specified.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					relations.Add(FNGroupStatementMappingEntity.Relations.FNAttributeLookupEntityUsingFnlId);
					break;
				case "FNFinancialStmtsAccountMappings":
					relations.Add(FNGroupStatementMappingEntity.Relations.FNFinancialStmtsAccountMappingEntityUsingFgsId);
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether this entity has OneWay-Relations (whereby the opposite side cannot be set). </summary>
		/// <param name="propertyName">Name of the property, can be null, in which case all one way relations will return true, otherwise just for the specified property</param>
		/// <returns>
		///     <c>true</c> if it has entity references with a one way relation (so the opposite can't be set); otherwise, <c>false</c>.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property name to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "FNFinancialStmtsAccountMappings":
					this.FNFinancialStmtsAccountMappings.Add((FNFinancialStmtsAccountMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property name to unset the relation to the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					// The FK is reset here because the relation itself is being removed, unlike
					// the desync on a manual FnlId change above.
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "FNFinancialStmtsAccountMappings":
					this.PerformRelatedEntityRemoval(this.FNFinancialStmtsAccountMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted first, otherwise this entity will not persist.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted after this entity has been persisted.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referencing this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The lookup is on the PK side of this entity's FnlId foreign key. It is returned so
			// that the framework can persist it in the right order relative to this entity and
			// then sync FnlId.
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FNFinancialStmtsAccountMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as null
				// to keep the payload small. It is then re-created lazily by the property getter
				// after deserialization.
				info.AddValue("_fNFinancialStmtsAccountMappings", ((_fNFinancialStmtsAccountMappings!=null) && (_fNFinancialStmtsAccountMappings.Count>0) && !this.MarkedForDeletion)?_fNFinancialStmtsAccountMappings:null);
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNGroupStatementMappingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FNFinancialStmtsAccountMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNFinancialStmtsAccountMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNFinancialStmtsAccountMappingFields.FgsId, null, ComparisonOperator.Equal, this.FgsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FNAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNGroupStatementMappingEntityFactory));
		}
		
		/// <summary> Adds the member entity collections queue, which will be used during a transaction to save entities recursively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNFinancialStmtsAccountMappings);
		}
		
		/// <summary> Gets the member entity collections queue from the queue passed in, which will be used during a transaction to save entities recursively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order above, after the base class has taken
			// its own entries.
			_fNFinancialStmtsAccountMappings = (EntityCollection<FNFinancialStmtsAccountMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> determines whether any of the member entity collections have been populated with Entity instances. Is used by recursive save methods to determine whether it can return without work</summary>
		/// <returns>true if any of the member entity collections have been populated with Entity instances.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			// Reading the property getter creates the collection, so that alone makes this return
			// true.
			toReturn |= (_fNFinancialStmtsAccountMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the queue with member entity collections which have to be saved together with this entity. This means they have to be persisted inside the same database transaction and in the same connection</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One boolean is dequeued per member collection in the same order as
			// AddToMemberEntityCollectionsQueue. Adding a collection means updating all three
			// queue methods together.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNFinancialStmtsAccountMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNFinancialStmtsAccountMappingEntityFactory))) : null);
		}

		/// <summary> Gets a dictionary with the name of the member entity collection as the key and the member entity collection as value</summary>
		/// <returns>A dictionary with field names (string) as keys and related data objects as values</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("FNFinancialStmtsAccountMappings", _fNFinancialStmtsAccountMappings);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the custom property hashtables for use by the DataBinding visualization / mapping system.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsCalcParameter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsIsBold", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsIsTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FgsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_fNAttributeLookup, new PropertyChangedEventHandler(OnFNAttributeLookupPropertyChanged), "FNAttributeLookup", StaticFNGroupStatementMappingRelations.FNAttributeLookupEntityUsingFnlIdStatic, true, signalRelatedEntity, "FNGroupStatementMappings", resetFKFields, new int[] { (int)FNGroupStatementMappingFieldIndex.FnlId } );
			_fNAttributeLookup = null;
		}
	
		/// <summary> setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids tearing down and
			// rebuilding the event wiring.
			if(_fNAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old lookup is detached first, with a signal to the other side and a reset of
			// FnlId, so that the entity never stays subscribed to two lookups at once.
			DesetupSyncFNAttributeLookup(true, true);
			_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_fNAttributeLookup, new PropertyChangedEventHandler(OnFNAttributeLookupPropertyChanged), "FNAttributeLookup", StaticFNGroupStatementMappingRelations.FNAttributeLookupEntityUsingFnlIdStatic, true, new string[] { } );
		}


		/// <summary>Event handler for the PropertyChanged event to keep the references in this object up to date with the real references. Will invoke the OnPropertyChanged after the changes are implemented.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event parameters</param>
		private void OnFNAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNGroupStatementMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as they are and no new field set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FNGroupStatementMappingRelations Relations { get { return new FNGroupStatementMappingRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>With every property an item is supplied for quick access to container classes</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Collection of all entities of type 'FNFinancialStmtsAccountMappingEntity'.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNFinancialStmtsAccountMappings
		{
			// Each access builds a new prefetch element, so callers can change it without
			// affecting other callers.
			get { return new PrefetchPathElement2(new EntityCollection<FNFinancialStmtsAccountMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNFinancialStmtsAccountMappingEntityFactory))),
				(IEntityRelation)GetRelationsForField("FNFinancialStmtsAccountMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNGroupStatementMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNFinancialStmtsAccountMappingEntity, 0, null, null, null, null, "FNFinancialStmtsAccountMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary> Gets / sets related entity of type 'FNAttributeLookupEntity' to be used for eager loading. </summary>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))),
				(IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNGroupStatementMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>With every property an item is supplied for quick access to container classes</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>With every property an item is supplied for quick access to container classes</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>With every property an item is supplied for quick access to container classes</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the CLR property FgsCalcParameter<br/><br/></summary>
		public virtual System.String FgsCalcParameter
		{
			get { return (System.String)GetValue((int)FNGroupStatementMappingFieldIndex.FgsCalcParameter, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsCalcParameter, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FgsCreatedBy<br/><br/></summary>
		public virtual System.String FgsCreatedBy
		{
			get { return (System.String)GetValue((int)FNGroupStatementMappingFieldIndex.FgsCreatedBy, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsCreatedBy, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FgsCreatedOn<br/><br/></summary>
		public virtual System.DateTime FgsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNGroupStatementMappingFieldIndex.FgsCreatedOn, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsCreatedOn, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FgsDeleted<br/><br/></summary>
		public virtual System.Boolean FgsDeleted
		{
			get { return (System.Boolean)GetValue((int)FNGroupStatementMappingFieldIndex.FgsDeleted, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsDeleted, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FgsId<br/><br/></summary>
		public virtual System.String FgsId
		{
			get { return (System.String)GetValue((int)FNGroupStatementMappingFieldIndex.FgsId, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsId, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FgsIsBold<br/><br/></summary>
		public virtual System.Boolean FgsIsBold
		{
			get { return (System.Boolean)GetValue((int)FNGroupStatementMappingFieldIndex.FgsIsBold, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsIsBold, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FgsIsTotal<br/><br/></summary>
		public virtual System.Boolean FgsIsTotal
		{
			get { return (System.Boolean)GetValue((int)FNGroupStatementMappingFieldIndex.FgsIsTotal, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsIsTotal, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FgsSortOrder<br/><br/></summary>
		public virtual System.Decimal FgsSortOrder
		{
			get { return (System.Decimal)GetValue((int)FNGroupStatementMappingFieldIndex.FgsSortOrder, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsSortOrder, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FgsUpdatedBy<br/><br/></summary>
		public virtual System.String FgsUpdatedBy
		{
			get { return (System.String)GetValue((int)FNGroupStatementMappingFieldIndex.FgsUpdatedBy, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsUpdatedBy, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FgsUpdatedOn<br/><br/></summary>
		public virtual System.DateTime FgsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNGroupStatementMappingFieldIndex.FgsUpdatedOn, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FgsUpdatedOn, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FnlId<br/><br/></summary>
		public virtual System.String FnlId
		{
			get { return (System.String)GetValue((int)FNGroupStatementMappingFieldIndex.FnlId, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FnlId, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property FsmId<br/><br/></summary>
		public virtual System.String FsmId
		{
			get { return (System.String)GetValue((int)FNGroupStatementMappingFieldIndex.FsmId, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.FsmId, value);	}
		}

		/// <summary> Gets / sets the value of the CLR property Rowguid<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNGroupStatementMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNGroupStatementMappingFieldIndex.Rowguid, value);	}
		}

		/// <summary> Gets the Entity Collection holding the Entities of type 'FNFinancialStmtsAccountMappingEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched yet, it will be fetched when this property is accessed.</summary>
		[TypeContainedAttribute(typeof(FNFinancialStmtsAccountMappingEntity))]
		public virtual EntityCollection<FNFinancialStmtsAccountMappingEntity> FNFinancialStmtsAccountMappings 
		{ 
			get
			{
				return GetOrCreateEntityCollection<FNFinancialStmtsAccountMappingEntity, FNFinancialStmtsAccountMappingEntityFactory>("FNGroupStatementMapping", true, false, ref _fNFinancialStmtsAccountMappings);
			}
		}	

		/// <summary> Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using a fetch path. If no fetch path has been followed to set this property, this property will return null when the property is accessed.<br/><br/></summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup 
		{ 
			get { return _fNAttributeLookup; }
			// During deserialization the sync is wired directly, without the navigator logic that
			// would change the other side of the relation. In normal use, setting the property
			// also updates the lookup's FNGroupStatementMappings side and the FnlId field.
			set { if(this.IsDeserializing) { SetupSyncFNAttributeLookup(value); } else { base.SetSingleRelatedEntityNavigator(value, "FNGroupStatementMappings", "FNAttributeLookup", _fNAttributeLookup, true); }}
		}	
	
		/// <summary>Gets the type of the hierarchy this entity is in. This enum is used so implementations using this interface can find out how this entity instance is related in its hierarchy. Is used in conjunction with the IInheritanceInfoProvider interface and the InheritanceInfoProviderSingleton singleton object holding the metadata of the hierarchies defined.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Gets whether this entity is a subtype i.e. it is in a hierarchy and not the root type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the integer value representing the TypeValue which represents this entity (sub) type in a type hierarchy or targeted field.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNGroupStatementMappingEntity; } }

		#region Custom Event Raisers
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEventRaisers
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		

		#endregion

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{ get { return _isValid;} set { if (_isValid != value) {_isValid = value; ValidationChanged?.Invoke(this, EventArgs.Empty); }}}

		/// <summary>
		/// Runs every registered rule; a rule returns null or empty when the field is fine, or a
		/// message that is stored against the field named by its key. With no rules registered, the
		/// result depends only on errors already recorded.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded against the rule key, which is used as a field name.
					// OnPropertyChanged lets bound views refresh and show the new error for that
					// field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided by the whole per-field error store, not just by the rules run
			// above, so an error set elsewhere (for example through SetRelatedEntityFieldError)
			// also makes the entity invalid. The loop only adds errors and never clears one, so a
			// field stays in error until something else clears it.
			IsValidEntity =DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}

		/// <summary>
		/// Stamps audit columns by field-name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is written. On this entity those are FgsCreatedBy, FgsCreatedOn,
		/// FgsUpdatedBy and FgsUpdatedOn. Created fields are written only while the entity is new,
		/// and updated fields are written on every save.
		/// </summary>
		private void SetAuditFields()
         {

			// IContextUserService must be registered with the service locator, or this resolve
			// fails and the save is aborted.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var item in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// only set if the auditing column is CreatedBy
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// and not cleared.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					// sets the createdOn auditing info
					if (item.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn of a
						// new entity are stamped by separate calls, so the two values can differ
						// slightly.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}


				// sets the UpdatedBy auditing info
				if (item.EndsWith("UpdatedBy"))
				{
					// This check applies to new and existing entities alike. With no user id,
					// UpdatedBy keeps its previous value.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				// sets the updatedOn auditing info
				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			} 
		}


		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the created and updated fields keep whatever values the
			// caller assigned. Auditing runs before validation, so any rule that checks the audit
			// fields sees the stamped values.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
            }

			// validate this entity
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}

				}
				string message = "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine+errors.ToString();
				// Throwing here aborts the save before the key is generated below, so an invalid
				// new entity never receives a generated key. The message lists one line per field
				// that still carries an error, including errors set earlier through
				// SetRelatedEntityFieldError.
				throw new ORMEntityValidationException(message, this);

			}

			// if this is a new entity, create a Primary Key and assign it. We only intervene if the entity has a single 
			// string primary key field
			if (this.IsNew)
			{
				// A key is generated only for a new entity with exactly one string primary key
				// field that is still null and that the generator recognises. A key set by the
				// caller is never overwritten, and composite or non-string keys are left alone.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only null counts as unset here. An empty string is kept as the key.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is resolved through the service locator, so a
							// registration for IPrimaryKeyGenerator must exist whenever a new
							// entity with a null string key is saved.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newid = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newid;
              }
						}
					}
				}
			}

          
		}

		/// <summary>
		/// Lets callers attach an error to a field from outside, for example a problem found on a
		/// related entity. The error then counts in the next ValidateThis result and blocks the
		/// save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);


		}

		/// <summary>
		/// The names here must match the strings used in the relation switch statements above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string FNAttributeLookup= "FNAttributeLookup";
			public static readonly string FNFinancialStmtsAccountMappings= "FNFinancialStmtsAccountMappings";

		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	
	}
}
