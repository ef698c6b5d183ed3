using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwOtherCrewCostHdr'.<br/><br/></summary>
	[Serializable]
	public class BudgetCrwOtherCrewCostHdrEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwOtherCrewCostDetEntity> _budgetCrwOtherCrewCostDets;

		/// <summary>
		/// Set the editable fields of the maintainer header 
		/// </summary>
	public void SetSaveOtherCrewCostHeaderDetailProperties(EvraTo.Contracts.Custom.Budget.BudgetMaintainerHeaderDetail budgetMaintainerHeaderDetail)
		{
			// A null detail leaves the entity unchanged instead of clearing fields. Every non-null
			// detail overwrites all four fields, nulls included.
			if (budgetMaintainerHeaderDetail != null)
			{
				OhrName = budgetMaintainerHeaderDetail.Name;
				OhrDesc = budgetMaintainerHeaderDetail.Description;
				OhrEffectiveFrom = budgetMaintainerHeaderDetail.EffectiveFrom;
				OhrIsActive = budgetMaintainerHeaderDetail.IsActive;
			}
		}

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		bool _isValid;
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetCrwOtherCrewCostHdrEntity()
		{
			// Runs once per type, before the first instance; every field gets an empty property
			// map so lookups by field name never miss.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public BudgetCrwOtherCrewCostHdrEntity() : base("BudgetCrwOtherCrewCostHdrEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwOtherCrewCostHdrEntity(IEntityFields2 fields) : base("BudgetCrwOtherCrewCostHdrEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwOtherCrewCostHdrEntity</param>
		public BudgetCrwOtherCrewCostHdrEntity(IValidator validator) : base("BudgetCrwOtherCrewCostHdrEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ohrId">PK value for BudgetCrwOtherCrewCostHdr which data should be fetched into this BudgetCrwOtherCrewCostHdr object</param>
		public BudgetCrwOtherCrewCostHdrEntity(System.String ohrId) : base("BudgetCrwOtherCrewCostHdrEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so a fresh field set does not overwrite it. A
			// non-null key here also stops key generation on save.
			this.OhrId = ohrId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="ohrId">PK value for BudgetCrwOtherCrewCostHdr which data should be fetched into this BudgetCrwOtherCrewCostHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwOtherCrewCostHdrEntity</param>
		public BudgetCrwOtherCrewCostHdrEntity(System.String ohrId, IValidator validator) : base("BudgetCrwOtherCrewCostHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.OhrId = ohrId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwOtherCrewCostHdrEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Member collections are read back only when LLBLGen serialization optimization is not
			// All, matching GetObjectData; the two checks must agree or deserialization reads a
			// missing entry.
			if(SerializationHelper.Optimization != SerializationOptimization.All)
			{
				_budgetCrwOtherCrewCostDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwOtherCrewCostDetEntity>)info.GetValue("_budgetCrwOtherCrewCostDets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwOtherCrewCostDetEntity>));

				// Fixup has to run after the collection is restored so the base can rebuild field
				// info for it.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwOtherCrewCostDets":
					// The cast throws InvalidCastException if the entity passed is not a detail
					// entity.
					this.BudgetCrwOtherCrewCostDets.Add((BudgetCrwOtherCrewCostDetEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook rather than being ignored, unlike
					// SetRelatedEntity below.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified. If the field has no relations, or isn't a field of the entity, it will return an empty relation collection.</summary>
		/// <param name="fieldName">Name of the field which property is to be found.</param>
		/// <returns>RelationCollection with zero or more relations for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field specified. If the field has no relations, or isn't a field of the entity, it will return an empty relation collection.</summary>
		/// <param name="fieldName">Name of the field which property is to be found.</param>
		/// <returns>RelationCollection with zero or more relations for the field specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwOtherCrewCostDets":
					relations.Add(Relations.BudgetCrwOtherCrewCostDetEntityUsingOhrId);
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if one of the related entity properties is filled with data when not empty. For 1:1 relations, the opposite relation is also examined (as it might be the case the two entity instances on each side don't know that they are connected to each other)</summary>
		/// <param name="propertyName">The property name to check the one way relations for.</param>
		/// <returns>True if there is data in the properties to which the field can maps</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are defined here, so the count stays zero and only the
					// base answer matters.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwOtherCrewCostDets":
					this.BudgetCrwOtherCrewCostDets.Add((BudgetCrwOtherCrewCostDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwOtherCrewCostDets":
					base.PerformRelatedEntityRemoval(this.BudgetCrwOtherCrewCostDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a collection of all the entities this entity instance has a depending on relationship with.</summary>
		/// <returns>Collection with all depedend entities entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of all the entities this entity instance is used by.</summary>
		/// <returns>Collection with all depedenT entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as a member variable in this entity and any if its subtypes.</summary>
		/// <returns>IEntityCollection2 collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCrwOtherCrewCostDets);
			return toReturn;
		}
		
		/// <summary> Adds the member collections of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.All)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null so no detail rows go out with a header that is being removed.
				info.AddValue("_budgetCrwOtherCrewCostDets", ((_budgetCrwOtherCrewCostDets!=null) && (_budgetCrwOtherCrewCostDets.Count>0) && !this.MarkedForDeletion)?_budgetCrwOtherCrewCostDets:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns a collection with all related EntityRelation objects of this Entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwOtherCrewCostHdrRelations().GetAllRelations();
		}
		/// <summary>Gets the related entity of type 'BudgetCrwOtherCrewCostDets' to this entity using a relationpredicatebucket, so it can be filtered</summary>
		/// <returns>Related entity collection of type 'BudgetCrwOtherCrewCostDets'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwOtherCrewCostDets()
		{
			var bucket = new RelationPredicateBucket();
			// Filters detail rows on the header's current OhrId; on a new entity whose key is not
			// yet generated, this compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwOtherCrewCostDetFields.OhrId, null, ComparisonOperator.Equal, this.OhrId));
			return bucket;
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwOtherCrewCostHdrEntityFactory));
		}

		/// <summary> Adds all member entity collections of this entity to the queue specified.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: base
			// collections first, then the detail lines.
			collectionsQueue.Enqueue(this._budgetCrwOtherCrewCostDets);
		}

		/// <summary> Gets the member entity collections from the queue specified.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position that AddToMemberEntityCollectionsQueue enqueued, after
			// the base has taken its own entries.
			_budgetCrwOtherCrewCostDets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwOtherCrewCostDetEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether the entity has populated either itself or one or more of its sub-members with data</summary>
		/// <returns> True if the entity has been populated with data, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMember = false;
			// A created but empty detail collection still counts as populated; only a collection
			// that was never created counts as absent.
			hasPopulatedMember |= this._budgetCrwOtherCrewCostDets != null;
			return hasPopulatedMember || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Adds a new member collection of this entity to the queue for each required flag in requiredQueue, or null otherwise.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection in the same order; false leaves a null slot so the
			// positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwOtherCrewCostDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwOtherCrewCostDetEntityFactory))) : null);
		}

		/// <summary> Gets a dictionary with the names and values of all related entities exposed thru properties on this entity (e.g. if this entity exposes a single entity of type 'SalesOrder' under the property 'SalesOrder', its name and value will be included)</summary>
		/// <returns>Dictionary with the related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetCrwOtherCrewCostDets", _budgetCrwOtherCrewCostDets);
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwOtherCrewCostHdrRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetCrwOtherCrewCostHdrRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned is READ-ONLY. Any changes to the data returned by this method will not be applied to the collection.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Prefetch Path for 1:n relation 'BudgetCrwOtherCrewCostDets'.</summary>
		/// <returns>Prefetch Path Element, used in a Prefetch Path</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwOtherCrewCostDets
		{
			// Takes the first relation for the field; this relies on GetRelationsForField always
			// returning the OhrId relation for this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwOtherCrewCostDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwOtherCrewCostDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwOtherCrewCostDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwOtherCrewCostHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwOtherCrewCostDetEntity, 0, null, null, null, null, "BudgetCrwOtherCrewCostDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned is READ-ONLY. Any changes to the data returned by this method will not be applied to the collection.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned is READ-ONLY. Any changes to the data returned by this method will not be applied to the collection.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned is READ-ONLY. Any changes to the data returned by this method will not be applied to the collection.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets or sets the OhrCreatedBy field. </summary>
		public virtual System.String OhrCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrCreatedBy, value); }
		}
		/// <summary> Gets or sets the OhrCreatedOn field. </summary>
		public virtual System.Nullable<System.DateTime> OhrCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrCreatedOn, value); }
		}
		/// <summary> Gets or sets the OhrDesc field. </summary>
		public virtual System.String OhrDesc
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrDesc, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrDesc, value); }
		}
		/// <summary> Gets or sets the OhrEffectiveFrom field. </summary>
		public virtual System.Nullable<System.DateTime> OhrEffectiveFrom
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrEffectiveFrom, false); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrEffectiveFrom, value); }
		}
		/// <summary> Gets or sets the OhrId field. </summary>
		public virtual System.String OhrId
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrId, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrId, value); }
		}
		/// <summary> Gets or sets the OhrIsActive field. </summary>
		public virtual System.Nullable<System.Boolean> OhrIsActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrIsActive, false); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrIsActive, value); }
		}
		/// <summary> Gets or sets the OhrName field. </summary>
		public virtual System.String OhrName
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrName, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrName, value); }
		}
		/// <summary> Gets or sets the OhrUpdatedBy field. </summary>
		public virtual System.String OhrUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrUpdatedBy, value); }
		}
		/// <summary> Gets or sets the OhrUpdatedOn field. </summary>
		public virtual System.Nullable<System.DateTime> OhrUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.OhrUpdatedOn, value); }
		}
		/// <summary> Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwOtherCrewCostHdrFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets the _budgetCrwOtherCrewCostDets collection, and creates it if it hasn't been created yet.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwOtherCrewCostDetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwOtherCrewCostDetEntity> BudgetCrwOtherCrewCostDets
		{
			// The detail collection is created on first read, so simply reading this property
			// makes HasPopulatedMemberEntityCollections report true.
			get { return GetOrCreateEntityCollection<BudgetCrwOtherCrewCostDetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwOtherCrewCostDetEntityFactory>("BudgetCrwOtherCrewCostHdr", true, false, ref _budgetCrwOtherCrewCostDets); }
		}


		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Determines wheter this entity is a subtype in an inheritance structure - where it inherits from another entity - or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwOtherCrewCostHdrEntity; }
		}
		
		#endregion


		#region Custom Entitymethods

		/// <summary>
		/// Initialize the members of this entity
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Sets up the custom property hashtables. 
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrEffectiveFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OhrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwOtherCrewCostHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; only a null argument gets a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so dependency injection
			// sees a complete entity.
			InitClassMembers();
	
			OnInitialized();
		}

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised when the validation has changed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Check to verify if entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise no ValidationChanged.
				if(_isValid == value) 
					return;
				
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Validates the current entity by executing all registered validation rules
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules are run in dictionary order. A rule that returns null or empty adds no error,
			// but it also does not clear an error set on that field earlier, so old errors stay
			// until something else removes them.
			foreach (var rule in _validationRules)
			{
			    var error = rule.Value();
			    if (!string.IsNullOrEmpty(error))
			    {
			        SetEntityFieldError(rule.Key, error, false);
			        OnPropertyChanged(rule.Key);
			    }
			}
			
			// Validity comes from the full per-field error store, not only from the rules run
			// here. An error set through SetRelatedEntityFieldError or an earlier call therefore
			// also makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || ((DataErrorInfoErrorsPerField as IDictionary<string,string>).Count == 0));
			return IsValidEntity;
		}

      //Automatic setting of audit fields of Entity
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save, so a
            // registration for IContextUserService must exist or the save fails here.
            var context = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, not by index, so any field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming an audit column to break the
            // suffix silently stops its stamping.
            foreach (var field in Fields.GetFieldNames())
            {
                // Created stamps are written only for new entities; on an update they keep their
                // stored values. Updated stamps are written on both insert and update, so a new
                // row gets equal created and updated times.
                if (IsNew)
                {
                    // A null UserId leaves the existing CreatedBy value in place instead of
                    // clearing it.
                    if (field.EndsWith("CreatedBy") && context.GetCurrentUser().UserId != null)
                        this.Fields[field].CurrentValue = context.GetCurrentUser().UserId;
                    if (field.EndsWith("CreatedOn"))
                        this.Fields[field].CurrentValue = DateTime.Now;
                }
                // As with CreatedBy, a null UserId leaves UpdatedBy unchanged.
                if (field.EndsWith("UpdatedBy") && context.GetCurrentUser().UserId != null)
                {
                    this.Fields[field].CurrentValue = context.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, no audit fields are touched on save; validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save hook, in this order: audit stamps, then validation, then key generation. Audit runs
        /// first so stamped fields exist before the rules check them. Validation throws
        /// ORMEntityValidationException before any key is made, so a rejected save never asks the
        /// key generator for a value.
        /// </summary>
        protected override void OnBeforeEntitySave()
		{
            base.OnBeforeEntitySave();
 
            //Set Audit Fields if Entity requires auditing
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }
            //Run validation rules - throws ORMEntityValidation exception if primary data validation fails. Catch and handle in application code.
            var ok = ValidateThis();
            if (!ok)
            {
                // Each error is put on its own line. If the error store is null, the message
                // carries no details.
                var errorString = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entry in DataErrorInfoErrorsPerField)
                    {
                        errorString.Append(Environment.NewLine);
                        errorString.Append(entry.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString.ToString(), this);
            }
            //Populate primary key of key value type string where it is null with a unique key
            if (IsNew)
            {
                // A key is filled in only when all hold: the entity is new, it has exactly one
                // primary key field, that field is a string, and it is still null. A composite
                // key, a non-string key, or a key set by the caller (for example through the ohrId
                // constructor) is left untouched.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                           var dbKeyGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                           // The generator can decline this entity; if it does, OhrId stays null
                           // and the save goes ahead without a generated key.
                           if (dbKeyGen.IsEvraToStandardIdentifier(this))
                           {
                               var key = dbKeyGen.GeneratePrimaryKey(this);
                               this.PrimaryKeyFields[0].CurrentValue = key;
                           }
                        }
                    }
                }
            }


        }

	    /// <summary>
	    /// Records an error for a field from outside the entity and raises property change so bound
	    /// views refresh. The error counts against the next ValidateThis result.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }	    

        /// <summary> General class which is used for faster indexing of field names. </summary>
        public static class MemberNames
        {
	        /// <summary>Member name BudgetCrwOtherCrewCostDets</summary>
	        public static readonly string BudgetCrwOtherCrewCostDets = "BudgetCrwOtherCrewCostDets";
		}
		#endregion
}




}
