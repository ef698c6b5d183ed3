using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPlanningPool'.<br /><br /></summary>
	[Serializable]
	public partial class CrewPlanningPoolEntity : CommonEntityBase
	{
		private EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private EntityCollection<CrewPlanningPoolVesselRuleEntity> _crewPlanningPoolVesselRules;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END
		private static  Dictionary<string, string> _customProperties;
		private static  Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;





		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static CrewPlanningPoolEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public CrewPlanningPoolEntity():base("CrewPlanningPoolEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPlanningPoolEntity(IEntityFields2 fields):base("CrewPlanningPoolEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewPlanningPoolEntity</param>
		public CrewPlanningPoolEntity(IValidator validator):base("CrewPlanningPoolEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="popId">PK value for CrewPlanningPool which data should be fetched into this CrewPlanningPool object</param>
		public CrewPlanningPoolEntity(System.String popId):base("CrewPlanningPoolEntity")
		{
			// Setting PopId only marks the key; no data is fetched by this constructor.
			InitClassEmpty(null, null);
			this.PopId = popId;
		}

		/// <summary> CTor</summary>
		/// <param name="popId">PK value for CrewPlanningPool which data should be fetched into this CrewPlanningPool object</param>
		/// <param name="validator">The custom validator object for this CrewPlanningPoolEntity</param>
		public CrewPlanningPoolEntity(System.String popId, IValidator validator):base("CrewPlanningPoolEntity")
		{
			InitClassEmpty(validator, null);
			this.PopId = popId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPlanningPoolEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the collections are not read from the stream here; this
			// must mirror GetObjectData, which writes them only in the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EntityCollection<CrewPersonalDetailEntity>));
				_crewPlanningPoolVesselRules = (EntityCollection<CrewPlanningPoolVesselRuleEntity>)info.GetValue("_crewPlanningPoolVesselRules", typeof(EntityCollection<CrewPlanningPoolVesselRuleEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity to this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook rather than raising an error.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>	Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>	Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					// Prefetch paths index element 0 of this result, so each known name must add
					// exactly one relation.
					toReturn.Add(CrewPlanningPoolEntity.Relations.CrewPersonalDetailEntityUsingPopId);
					break;
				case "CrewPlanningPoolVesselRules":
					toReturn.Add(CrewPlanningPoolEntity.Relations.CrewPlanningPoolVesselRuleEntityUsingPopId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether the property passed in is a one-way relation of this entity.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero, so every name falls through to the base check.
			int numberToMatch = 0;
			switch(propertyName)
			{
				default:
					if(numberToMatch > 0)
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Returns the queue of dependend related entities. Sorted by SortOperationOrder in ascending order 1 exception is EntityCollection.
		/// Independent entities are saved first, so they're available for dependent entities. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary> Returns the queue of depending related entities. Sorted by SortOperationOrder in ascending order 1 exception is EntityCollection.
		/// Dependent entities are saved after this entity. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <summary>Returns an array of IEntityCollection references containing all member entity collections of this entity, for which the reference was fetched using a feedback loop or cyclic prevention fetch. Used by SaveEntity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewPersonalDetails);
			toReturn.Add(this.CrewPlanningPoolVesselRules);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so empty member collections are not serialized.</summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A null, empty or deleted-entity collection is written as null, so after
				// deserialization the backing field stays null until the property getter creates
				// it.
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails:null);
				info.AddValue("_crewPlanningPoolVesselRules", ((_crewPlanningPoolVesselRules!=null) && (_crewPlanningPoolVesselRules.Count>0) && !this.MarkedForDeletion)?_crewPlanningPoolVesselRules:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewPlanningPoolEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPlanningPoolRelations().GetAllRelations();
		}
		
		#region Custom Property Hashtable Setup

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopCorePool", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopOpenPool", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopShortcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; only when null are fresh fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		

			OnInitialized();
		}

		/// <summary>Initializes the class for entity membervariables.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		#region Included Code

		#region Relations

		/// <summary> Represents the navigator class which is used to navigate from this entity to any other connected entity.</summary>
		public static CrewPlanningPoolRelations Relations
		{
			// A new navigator object is returned on every access.
			get	{ return new CrewPlanningPoolRelations(); }
		}

		#endregion
		

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only available in LLBLGen Pro runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPlanningPoolVesselRule' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPlanningPoolVesselRules
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPlanningPoolVesselRules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleEntity, 0, null, null, null, null, "CrewPlanningPoolVesselRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}



		#region Custom Entity Methods
		/// <summary>
		/// Sets the related entity property to the entity specified.
		/// </summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks> This method is required to properly fixup relationships for entity properties, which
		/// use inheritance on their foreign-key sides.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewPlanningPoolVesselRules":
					this.CrewPlanningPoolVesselRules.Add((CrewPlanningPoolVesselRuleEntity)relatedEntity);
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property that relates on the fieldname specified. 
		/// </summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Signal the other end (the one-to-many) or not.</param>
		/// <remarks> This method is required to properly fixup relationships for entity properties, which
		/// use inheritance on their foreign-key sides.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetails":
					this.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPlanningPoolVesselRules":
					this.PerformRelatedEntityRemoval(this.CrewPlanningPoolVesselRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Adds the member entity collections queue with the collections to store/update. This method is only useful for code-optimization passes of LLBLGen Pro.</summary>
		/// <param name="collectionsQueue">the queue of IEntityCollection2 objects which should be stored by the actual save method.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewPersonalDetails);
			collectionsQueue.Enqueue(_crewPlanningPoolVesselRules);
		}


		/// <summary> Gets the member entity collections queue from the instance passed. This method is only useful for code-optimization passes of LLBLGen Pro.</summary>
		/// <param name="collectionsQueue">the queue of IEntityCollection2 objects which should be stored by the actual save method.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order above, otherwise the casts fail.
			_crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			_crewPlanningPoolVesselRules = (EntityCollection<CrewPlanningPoolVesselRuleEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether there are populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated as soon as it has been created, even with zero
			// items.
			toReturn |= this._crewPersonalDetails != null;
			toReturn |= this._crewPlanningPoolVesselRules != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue which were dehydrated during a FetchUsingOptimalCollectionFetching. This method is only useful for code-optimization passes of LLBLGen Pro.</summary>
		/// <param name="collectionsQueue">the queue of IEntityCollection2 objects which has to be filled with new instances of the entity collections which were dehydrated during a FetchUsingOptimalCollectionFetching.</param>
		/// <param name="requiredQueue">The queue with bits per member entity collection which is to be retrieved, which indicate if this member collection queue has to be refilled</param>
		/// <remarks>The 'required' queue is basically a queue with bits for every member entity collection in the 'collectionQueue'. True means that collection with that bit should be rebuild,
		/// false means that it wasn't dehydrated and doesn't have to be rebuild. When false, SetContent of the collection at that position is called with null to reset.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag must be dequeued in the same order the collections were enqueued in
			// AddToMemberEntityCollectionsQueue; a false flag enqueues null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewPlanningPoolVesselRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleEntityFactory))) : null);
		}

		/// <summary> Gets the collection of populated related entities as a dictionary, which contains per relation type, the collections.</summary>
		/// <returns>Dictionary with per Type (key) the related populated entity collections</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			toReturn.Add("CrewPlanningPoolVesselRules", _crewPlanningPoolVesselRules);
			return toReturn;
		}

		#endregion

		#region Custom Entity Code

		/// <summary>
		/// Stamps audit columns by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is set, whatever its prefix.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var auditField in Fields.GetFieldNames())
			{
				// Created values are written only while the entity is new; Updated values are
				// written on every save, new or not.
				if (IsNew)
				{
					if (auditField.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By field keeps its previous value
						// while the On field is still set.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[auditField].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (auditField.EndsWith("CreatedOn"))
						Fields[auditField].CurrentValue = DateTime.Now;
				}
				if (auditField.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[auditField].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (auditField.EndsWith("UpdatedOn"))
					Fields[auditField].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave leaves every audit field as the caller set it.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Event which signals an EventHandler when the validation-rules signal a change in the IsValid-state of
		/// this instance.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets or sets whether this entity is valid; raises ValidationChanged when the value changes.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change; setting the same value twice raises
				// nothing.
				if (_isValid == value)
					return;

				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs all validation rules, sets the errors to the validation messages-dictionary and signals a PropertyChange
		/// for every property that has an error.
		/// 
		/// Call this method every time validation changes, to avoid having to write code that has to do this every time.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule is keyed by field name and returns an error text, so a field can hold at
			// most one rule here.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (string.IsNullOrEmpty(result))
					continue; // Property is valid (no error)

				// Add the error! and Notify the property value has changed
				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}

			// Validity is read from the accumulated per-field error store, not from this pass
			// alone, so an error set earlier, including one set through
			// SetRelatedEntityFieldError, keeps the entity invalid until it is cleared elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules see the filled-in
			// CreatedBy/UpdatedBy/On values.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failing validation throws and the save is aborted before any primary key is
			// generated.
			if (!ValidateThis())
			{
				var validationSummary = new StringBuilder();

				// With no recorded field errors the summary is empty and the exception carries
				// only the fixed heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationSummary.Append(Environment.NewLine);
						validationSummary.Append(error.Value);
					}
				}

				var ormEntityValidationException = new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationSummary, this);
				throw ormEntityValidationException;
			}

			// Getting a primary key for new records
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// Only single primary key is supported
					if (PrimaryKeyFields[0].DataType == typeof(string) )
					{
						if (((object) PrimaryKeyFields[0].CurrentValue) == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether it applies; when it
							// declines, the key stays null and the save goes on without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk; 
							}

						}
					}
				}
			}
		}


		/// <summary>
		/// Lets code outside the entity attach an error to a field; it counts against validity on
		/// the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		#endregion


		/// <summary> Represents the link to the member collection CrewPersonalDetails</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			get
			{
				// Creates the collection on first access, so reading this property makes
				// HasPopulatedMemberEntityCollections return true.
				return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("CrewPlanningPool", true, false, ref _crewPersonalDetails);
			}
		}
		
		/// <summary> Represents the link to the member collection CrewPlanningPoolVesselRules</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewPlanningPoolVesselRuleEntity))]
		public virtual EntityCollection<CrewPlanningPoolVesselRuleEntity> CrewPlanningPoolVesselRules
		{
			get
			{
				return GetOrCreateEntityCollection<CrewPlanningPoolVesselRuleEntity, CrewPlanningPoolVesselRuleEntityFactory>("CrewPlanningPool", true, false, ref _crewPlanningPoolVesselRules);
			}
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relation collection to fetch the related entity of Type 'CrewPersonalDetailEntity' using a relation of type '1:n' </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
            var bucket = new RelationPredicateBucket();
			// Filters children by this entity's current PopId; while PopId is null the predicate
			// compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.PopId, null, ComparisonOperator.Equal, this.PopId));
			return bucket;
		}
		
		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicateexpression and relation collection to fetch the related entity of Type 'CrewPlanningPoolVesselRuleEntity' using a relation of type '1:n' </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPlanningPoolVesselRules()
		{
            var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPlanningPoolVesselRuleFields.PopId, null, ComparisonOperator.Equal, this.PopId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the factory for the entity this class is representing.</summary>
		/// <returns>New instance of the proper IEntityFactory2 object for this class.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolEntityFactory));
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Returns the value of the LLBLGen Pro runtime type value of the entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolEntity; } }
		#region Class Property Declarations
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in LLBLGen Pro runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in LLBLGen Pro runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary with name-value pairs. </summary>
		/// <remarks>Only available in LLBLGen Pro runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary> Gets / sets the value of the PopCancelled field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_CANCELLED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_CANCELLED".<br/>Describes the characteristics of the type and property of the field POP_CANCELLED</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual Nullable<System.Boolean> PopCancelled
		{
			get	{ return (Nullable<System.Boolean>)GetValue((int)CrewPlanningPoolFieldIndex.PopCancelled, false); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopCancelled, value); }
		}

		/// <summary> Gets / sets the value of the PopCorePool field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_CORE_POOL".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_CORE_POOL".<br/>Describes the characteristics of the type and property of the field POP_CORE_POOL</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual Nullable<System.Int32> PopCorePool
		{
			get	{ return (Nullable<System.Int32>)GetValue((int)CrewPlanningPoolFieldIndex.PopCorePool, false); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopCorePool, value); }
		}

		/// <summary> Gets / sets the value of the PopCreatedBy field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_CREATED_BY".<br/>Describes the characteristics of the type and property of the field POP_CREATED_BY</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual System.String PopCreatedBy
		{
			get	{ return (System.String)GetValue((int)CrewPlanningPoolFieldIndex.PopCreatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the PopCreatedOn field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_CREATED_ON".<br/>Describes the characteristics of the type and property of the field POP_CREATED_ON</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual Nullable<System.DateTime> PopCreatedOn
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolFieldIndex.PopCreatedOn, false); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the PopDesc field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_DESC".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_DESC".<br/>Describes the characteristics of the type and property of the field POP_DESC</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual System.String PopDesc
		{
			get	{ return (System.String)GetValue((int)CrewPlanningPoolFieldIndex.PopDesc, true); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopDesc, value); }
		}

		/// <summary> Gets / sets the value of the PopId field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_ID".<br/>Describes the characteristics of the type and property of the field POP_ID</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual System.String PopId
		{
			get	{ return (System.String)GetValue((int)CrewPlanningPoolFieldIndex.PopId, true); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopId, value); }
		}

		/// <summary> Gets / sets the value of the PopOpenPool field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_OPEN_POOL".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_OPEN_POOL".<br/>Describes the characteristics of the type and property of the field POP_OPEN_POOL</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual Nullable<System.Boolean> PopOpenPool
		{
			get	{ return (Nullable<System.Boolean>)GetValue((int)CrewPlanningPoolFieldIndex.PopOpenPool, false); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopOpenPool, value); }
		}

		/// <summary> Gets / sets the value of the PopSeq field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_SEQ".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_SEQ".<br/>Describes the characteristics of the type and property of the field POP_SEQ</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual Nullable<System.Int32> PopSeq
		{
			get	{ return (Nullable<System.Int32>)GetValue((int)CrewPlanningPoolFieldIndex.PopSeq, false); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopSeq, value); }
		}
		/// <summary> Gets / sets the value of the PopShortcode field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_SHORTCODE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_SHORTCODE".<br/>Describes the characteristics of the type and property of the field POP_SHORTCODE</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual System.String PopShortcode
		{
			get	{ return (System.String)GetValue((int)CrewPlanningPoolFieldIndex.PopShortcode, true); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopShortcode, value); }
		}

		/// <summary> Gets / sets the value of the POP_UPDATED_BY field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_UPDATED_BY".<br/>Describes the characteristics of the type and property of the field POP_UPDATED_BY</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual System.String PopUpdatedBy
		{
			get	{ return (System.String)GetValue((int)CrewPlanningPoolFieldIndex.PopUpdatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the PopUpdatedOn field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."POP_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."POP_UPDATED_ON".<br/>Describes the characteristics of the type and property of the field POP_UPDATED_ON</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual Nullable<System.DateTime> PopUpdatedOn
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolFieldIndex.PopUpdatedOn, false); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.PopUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the ROWGUID field.<br/><br/>Mapped on table field: "CREW_PLANNING_POOLS"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</summary>
		/// <remarks>Mapped on  table field: "CREW_PLANNING_POOLS"."ROWGUID".<br/>Describes the characteristics of the type and property of the field ROWGUID</remarks>
		/// <exception cref="ORMValueSizeExceededException">Thrown when the value set exceeds the maximum length of the table field.</exception>
		public virtual System.Guid Rowguid
		{
			get	{ return (System.Guid)GetValue((int)CrewPlanningPoolFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPlanningPoolFieldIndex.Rowguid, value); }
		}
		#endregion
		
		#region Custom Entity Event Handler Notifiers

		/// <summary> Event handler for signalling the entity that the OnInitialized event occured.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	}
}
