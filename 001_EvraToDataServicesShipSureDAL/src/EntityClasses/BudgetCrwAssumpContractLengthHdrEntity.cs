using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public class BudgetCrwAssumpContractLengthHdrEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpContractLengthDetEntity> _budgetCrwAssumpContractLengthDets;
        /// <summary>
        /// No rules are added in this class. Entries are keyed by field name and return an error
        /// text, or null or an empty string when the rule passes.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpContractLengthHdrEntity"/> class.</summary>
		public BudgetCrwAssumpContractLengthHdrEntity():base("BudgetCrwAssumpContractLengthHdrEntity")
		{
			InitClassEmpty(null, null);
		}

		public BudgetCrwAssumpContractLengthHdrEntity(IEntityFields2 fields)
			: base("BudgetCrwAssumpContractLengthHdrEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		public BudgetCrwAssumpContractLengthHdrEntity(IValidator validator)
			: base("BudgetCrwAssumpContractLengthHdrEntity")
		{
			InitClassEmpty(validator, null);
		}

        /// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpContractLengthHdrEntity"/> class.</summary>
		/// <param name="clhId">PK value for BudgetCrwAssumpContractLengthHdr which data should be fetched into this BudgetCrwAssumpContractLengthHdr object</param>
		public BudgetCrwAssumpContractLengthHdrEntity(System.String clhId) : base("BudgetCrwAssumpContractLengthHdrEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty, so the fields already exist. This constructor
			// only assigns the key; it does not fetch anything.
			this.ClhId = clhId;

		}

        /// <summary>Initializes a new instance of the <see cref="BudgetCrwAssumpContractLengthHdrEntity"/> class.</summary>
		/// <param name="clhId">PK value for BudgetCrwAssumpContractLengthHdr which data should be fetched into this BudgetCrwAssumpContractLengthHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpContractLengthHdrEntity</param>
		public BudgetCrwAssumpContractLengthHdrEntity(System.String clhId, IValidator validator) : base("BudgetCrwAssumpContractLengthHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.ClhId = clhId;

		}

		/// <summary>CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpContractLengthHdrEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData. Under Fast serialization neither side writes or
			// reads the detail collection, because that path goes through the member collection
			// queue methods instead.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetCrwAssumpContractLengthDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpContractLengthDetEntity>)info.GetValue("_budgetCrwAssumpContractLengthDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpContractLengthDetEntity>));
			
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data binding</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpContractLengthDets":
					// The cast throws InvalidCastException if the entity passed in is not a
					// BudgetCrwAssumpContractLengthDetEntity.
					this.BudgetCrwAssumpContractLengthDets.Add((BudgetCrwAssumpContractLengthDetEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with other entity classes. Reuses cached instances of those relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>null if the passed in fieldname isn't an relation field of this entity type, otherwise an initialized RelationCollection object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with other entity classes. Creates new instances of those relations.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>An empty RelationCollection if the passed in fieldname isn't an relation field of this entity type, otherwise an initialized RelationCollection object</returns>
		/// <remarks>This method is used by the FieldInfoProvider classes, specifically EntityFieldInfoProviderBase.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpContractLengthDets": //1:n
					toReturn.Add(Relations.BudgetCrwAssumpContractLengthDetEntityUsingClhId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary> Derived classes should override this method if they have to check on one-way relations in the CheckOneWayRelations routine.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>false if the entity is not the one in the specified relation, true otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTimesToSatisfyCheck = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			if(numberOfTimesToSatisfyCheck <= 0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			else
			{
				return true;
			}
		}

		/// <summary>Sets the Entity parameter as a related entity to this entity. It will set it to the appropriate property or properties m:1 side(s) and will set the entity's pointer as well in the right field(s) on the Entity object passed in.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by the DataAccessAdapter to setup a graph</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpContractLengthDets":
					this.BudgetCrwAssumpContractLengthDets.Add((BudgetCrwAssumpContractLengthDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the entity passed in as a related entity of this entity. It will unset it to the appropriate property or properties m:1 side(s) and will reset the entity's pointer as well in the right field(s) on the Entity object passed in.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">defines if the related entity should update its m:1 pointer.</param>	
		/// <remarks>Used by the DataAccessAdapter to break a graph relation</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpContractLengthDets":
					this.PerformRelatedEntityRemoval(this.BudgetCrwAssumpContractLengthDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related entities of this entity, which have a depedency on this entity, meaning: all entities which have an FK field, which points to the PK of this entity, and which are non-optional and thus require this entity to be saved.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets all related entities of this entity, which don't have a depedency on this entity, meaning: all entities which have an FK field, which points to the PK of this entity, but which are optional. Therefore, these entities don't require this entity to be saved..</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with IEntityCollection2 references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCrwAssumpContractLengthDets);
			return toReturn;
		}

		/// <summary>Adds the member collections to the serialization info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Detail lines are written only when the collection is non-empty and the header is
				// not marked for deletion. Otherwise null is stored, and the deserializing
				// constructor reads that null back.
				info.AddValue("_budgetCrwAssumpContractLengthDets", ((_budgetCrwAssumpContractLengthDets!=null) && (_budgetCrwAssumpContractLengthDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwAssumpContractLengthDets:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpContractLengthHdrRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetCrwAssumpContractLengthDet' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpContractLengthDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects detail rows whose ClhId equals this header's ClhId. If ClhId is
			// still null, as on an unsaved new entity, the comparison is made against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpContractLengthDetFields.ClhId, null, ComparisonOperator.Equal, this.ClhId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpContractLengthHdrEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, with
			// base collections first, or collections are assigned to the wrong members.
			collectionsQueue.Enqueue(this._budgetCrwAssumpContractLengthDets);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._budgetCrwAssumpContractLengthDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpContractLengthDetEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it is empty.
			toReturn |=(this._budgetCrwAssumpContractLengthDets != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue for the detail collection. A false flag
			// leaves the member null, so HasPopulatedMemberEntityCollections then reports no
			// details.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpContractLengthDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpContractLengthDetEntityFactory))) : null);
		}

		/// <summary>Gets the instance of the Relations object to which this entity belongs</summary>
		/// <returns>Related RelationCollection object</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpContractLengthHdrRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwAssumpContractLengthHdrRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CustomProperties; }
		}

		/// <summary>Gets the custom properties per field for this entity type.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties; }
		}

		/// <summary>Gets the related data objects of this entity, keyed by the name of the member they are stored in</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, Object> toReturn = new Dictionary<string, Object>();
			toReturn.Add("BudgetCrwAssumpContractLengthDets", (object)this._budgetCrwAssumpContractLengthDets);
			
			return toReturn;
		}

		# region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhEffectiveFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);


		}
		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpContractLengthHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are; otherwise a fresh field set is created for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Methods
		/// <summary>Prefetches all related entities of type 'BudgetCrwAssumpContractLengthDetEntity' using a relation of type '1:n'</summary>
		/// <returns>Prefetch path element, containing the relation object to walk, the related entity type and an ID for referral of the entities fetched.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpContractLengthDets
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for this
			// field name.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpContractLengthDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpContractLengthDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpContractLengthDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpContractLengthHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpContractLengthDetEntity, 0, null, null, null, null, "BudgetCrwAssumpContractLengthDets", RelationType.OneToMany); }
		}
		#endregion

		static BudgetCrwAssumpContractLengthHdrEntity()
		{
			// The static constructor fills both dictionaries before any instance exists. Every
			// field has an empty per-field dictionary, and the entity-level dictionary is also
			// empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>The ClhCreatedBy property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."cLH_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String ClhCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhCreatedBy, value); }
		}

		/// <summary>The ClhCreatedOn property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."cLH_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> ClhCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhCreatedOn, value); }
		}

		/// <summary>The ClhDesc property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."cLH_Desc".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1000.</remarks>
		public virtual System.String ClhDesc
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhDesc, true); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhDesc, value); }
		}

		/// <summary>The ClhEffectiveFrom property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."cLH_EffectiveFrom".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> ClhEffectiveFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhEffectiveFrom, false); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhEffectiveFrom, value); }
		}

		/// <summary>The ClhId property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."cLH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String ClhId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhId, true); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhId, value); }
		}

		/// <summary>The ClhIsActive property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."cLH_IsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.Boolean> ClhIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhIsActive, false); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhIsActive, value); }
		}

		/// <summary>The ClhName property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."cLH_Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.</remarks>
		public virtual System.String ClhName
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhName, true); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhName, value); }
		}

		/// <summary>The ClhUpdatedBy property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."cLH_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.</remarks>
		public virtual System.String ClhUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhUpdatedBy, value); }
		}

		/// <summary>The ClhUpdatedOn property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."cLH_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> ClhUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhUpdatedOn, value); }
		}

		/// <summary>The NatId property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."nat_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.NatId, true); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.NatId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.Rowguid, value); }
		}

		/// <summary>The VtyId property of the Entity BudgetCrwAssumpContractLengthHdr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "budget.BudgetCrwAssumpContractLengthHdr"."vty_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.VtyId, true); }
			set	{ SetValue((int)BudgetCrwAssumpContractLengthHdrFieldIndex.VtyId, value); }
		}

		/// <summary>Retrieves the related entity of type 'BudgetCrwAssumpContractLengthDetEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection of related entities, retrieved with the current transaction (if present)</returns>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpContractLengthDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwAssumpContractLengthDetEntity> BudgetCrwAssumpContractLengthDets { get { return GetOrCreateEntityCollection<BudgetCrwAssumpContractLengthDetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwAssumpContractLengthDetEntityFactory>("BudgetCrwAssumpContractLengthHdr", true, false, ref _budgetCrwAssumpContractLengthDets); } }

		/// <summary>Indicates what kind of inheritance hierarchy this entity instance is part of</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Indicates whether this entity is an subType of another entity</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get{ return false;} 
		}

		/// <summary>Gets the type of the Entity class in code.</summary>
		/// <returns>The type of the Entity class in code.</returns>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpContractLengthHdrEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation

        public event EventHandler ValidationChanged;

        /// <summary>
        /// The field starts false, so IsValidEntity reports false until ValidateThis has run at
        /// least once.
        /// </summary>
        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged is raised only when the value actually flips, so repeated
                // validations with the same outcome notify nobody.
                if (_isValid != value )
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }


        public bool ValidateThis()
        {
            // Each rule returns null or an empty string when it passes, or an error message keyed
            // by the field name it applies to. With no rules registered, validity depends only on
            // errors already recorded.
            foreach (var validationRule in _validationRules)
            {
                var r = validationRule.Value();
                if (!string.IsNullOrEmpty(r))
                {
                    // Raising PropertyChanged for the field makes a bound form re-read the error
                    // for that field.
                    SetEntityFieldError(validationRule.Key, r, false);
                    // Hack - this is the only way to get a data error to show in the form
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // The result reflects all field errors held by the entity, not just the rules run
            // here. Errors set by earlier calls or by SetRelatedEntityFieldError keep the entity
            // invalid even when every rule now passes, because this method only adds errors and
            // never clears them.
            IsValidEntity =  DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// The audit fields are matched by name suffix across all fields. For this entity that
        /// means ClhCreatedBy, ClhCreatedOn, ClhUpdatedBy and ClhUpdatedOn. Created values are
        /// written only while the entity is new. Updated values are written on every save,
        /// including the first.
        /// </summary>
        private void SetAuditFields()
        {
            var csu = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var f in Fields.GetFieldNames())
            {

                if (IsNew)
                {
                    if (f.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing CreatedBy value is
                        // kept rather than overwritten with null. The field is VarChar(10), so a
                        // longer UserId can fail at the database.
                        if (csu.GetCurrentUser().UserId != null)
                        {
                            Fields[f].CurrentValue = csu.GetCurrentUser().UserId;
                        }
                    }
                    if (f.EndsWith("CreatedOn"))
                        Fields[f].CurrentValue = DateTime.Now;
                }
                if (f.EndsWith("UpdatedBy"))
                {
                    // UpdatedBy follows the same rule as CreatedBy: a null UserId leaves the
                    // previous value in place.
                    if (csu.GetCurrentUser().UserId != null)
                    {
                        Fields[f].CurrentValue = csu.GetCurrentUser().UserId;
                    }
                }
                if (f.EndsWith("UpdatedOn"))
                    Fields[f].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// When this is true, no audit fields are written, so any values set by the caller are
        /// saved as they are. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit fields are set after the base hook has run, so values assigned in base
            // handlers are overwritten unless ByPassAutoAuditing is set.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so a rule that checks CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn sees the values about to be saved. Any rule
            // failure throws and the save is abandoned.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kp in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(kp.Value);
                    }
                }

                // The message lists every field error recorded on the entity, one per line,
                // including errors set earlier through SetRelatedEntityFieldError and not only
                // those from this validation pass.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                sb.ToString(), this);
            }
            // The key is assigned only after validation succeeds, so a rejected save leaves ClhId
            // null and a later retry still generates it.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A primary key is generated only for a new entity with exactly one string
                        // key field that is still null, and only when the generator accepts this
                        // entity; a caller-supplied ClhId, even an empty string, is kept as given.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
                                <EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (pkGen.IsEvraToStandardIdentifier(this))
                            {
                                var newPrimaryKeyvalue = pkGen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPrimaryKeyvalue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The error stays recorded until it is removed elsewhere, and it makes the next
        /// ValidateThis, and therefore any save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

        #region Nested Classes
        /// <summary>Member name definitions regarding property names</summary>
        public static class MemberNames
        {
			/// <summary>Member name BudgetCrwAssumpContractLengthDets</summary>
            public static readonly string BudgetCrwAssumpContractLengthDets = "BudgetCrwAssumpContractLengthDets";
        }
        #endregion
	}
}
