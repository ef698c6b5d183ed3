using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSfVesTypeGroup'.<br />
	/// <br /></summary>
	[Serializable]
	public class BudgetSfVesTypeGroupEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeGroupEntity> _budgetSfMappingVesTypeGroups;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules =
			new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BudgetSfVesTypeGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetSfVesTypeGroupEntity():base("BudgetSfVesTypeGroupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfVesTypeGroupEntity(IEntityFields2 fields):base("BudgetSfVesTypeGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfVesTypeGroupEntity</param>
		public BudgetSfVesTypeGroupEntity(IValidator validator):base("BudgetSfVesTypeGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="bvtId">PK value for BudgetSfVesTypeGroup which data should be fetched into this BudgetSfVesTypeGroup object</param>
		public BudgetSfVesTypeGroupEntity(System.String bvtId):base("BudgetSfVesTypeGroupEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; nothing is fetched, so the other fields stay empty until
			// the entity is filled.
			this.BvtId = bvtId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="bvtId">PK value for BudgetSfVesTypeGroup which data should be fetched into this BudgetSfVesTypeGroup object</param>
		/// <param name="validator">The custom validator object for this BudgetSfVesTypeGroupEntity</param>
		public BudgetSfVesTypeGroupEntity(System.String bvtId, IValidator validator):base("BudgetSfVesTypeGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.BvtId = bvtId;
		}

		/// <summary>Protected Constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected BudgetSfVesTypeGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The Fast serialization mode does not use this member data, so the collection is read
			// only in other modes; it must match the key written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfMappingVesTypeGroups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeGroupEntity>)info.GetValue("_budgetSfMappingVesTypeGroups", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeGroupEntity>));
				// Fixup restores field info and internal references after the base class has read
				// the stored data.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfMappingVesTypeGroups":
					this.BudgetSfMappingVesTypeGroups.Add((BudgetSfMappingVesTypeGroupEntity)entity);
					break;
				default:
					// Unknown names are passed to the partial hook instead of being ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a particular field of type entityrelation. Used by prefetch path functionality.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// the relations for the field, empty if there are none
		/// </returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "BudgetSfMappingVesTypeGroups":
					// The mapping rows relate to this group through their BvtId column.
					toReturn.Add(Relations.BudgetSfMappingVesTypeGroupEntityUsingBvtId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if any version of the '' is reachable for deletion and assumes that those are in a OneWay. </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the result comes from the base class
			// only.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
				/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by EntityCollection(of T).Add() OneToMany handling and prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingVesTypeGroups":
					this.BudgetSfMappingVesTypeGroups.Add((BudgetSfMappingVesTypeGroupEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property referenced by the field specified. If the property held an entity, the entity is 'reset' first.</summary>
		/// <remarks>Used by EntityCollection(of T) and EntityRelationPredicateBucket/ObjectReferenceManagerInternal</remarks>
		/// <param name="relatedEntity">Entity which is an related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property to reset the related entity to.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfMappingVesTypeGroups":
					base.PerformRelatedEntityRemoval(this.BudgetSfMappingVesTypeGroups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on. </summary>
		/// <returns>A List&lt;IEntity2&gt; with the entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which depend on this entity. </summary>
		/// <returns>A List&lt;IEntity2&gt; with the entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}



		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A List&lt;Object&gt; with references to all member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(BudgetSfMappingVesTypeGroups);
			return toReturn;
		}

		/// <summary> Implementation of the GetObjectData function which is part of the ISerializable interface. </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so after deserialization the field is null and is created
				// lazily on first access.
				info.AddValue("_budgetSfMappingVesTypeGroups", ((_budgetSfMappingVesTypeGroups!=null) && (_budgetSfMappingVesTypeGroups.Count>0) && !this.MarkedForDeletion)?_budgetSfMappingVesTypeGroups:null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns all relations of this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfVesTypeGroupRelations().GetAllRelations();
		}
				

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetSfMappingVesTypeGroups' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfMappingVesTypeGroups()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects the mapping rows whose BvtId equals this entity's key; a null key yields a
			// comparison with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfMappingVesTypeGroupFields.BvtId, null, ComparisonOperator.Equal, this.BvtId));
			return bucket;
		}
		
		/// <summary>Creates a new entity factory instance by using the EntityFactoryCache2 class.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfVesTypeGroupEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_budgetSfMappingVesTypeGroups);
		}
		
		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The item order must mirror AddToMemberEntityCollectionsQueue: base items first, then
			// this collection.
			_budgetSfMappingVesTypeGroups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeGroupEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated any of the related entities by checking whether any related entity collection is null.</summary>
		/// <returns>true if this entity has any related entities which have been fetched, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A null field means the collection was never touched or fetched; an empty but created
			// collection counts as populated.
			toReturn |= (_budgetSfMappingVesTypeGroups != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the entity collection queue used to fetch all related entities. The dequeue action has to match the queue action exactly</summary>
		/// <param name="collectionsQueue">The type safe generic collections queue queue.</param>
		/// <param name="requiredQueue">The queue with bools if the collection in collectionsQueue has to be initialized with a predicateexpression/sortclauses</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The dequeue from requiredQueue must stay paired with this single enqueue, because
			// the reading side takes items in the same order; a false entry enqueues null and
			// leaves the collection unfetched.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesTypeGroupEntityFactory))) : null);
		}
		
		/// <summary>Gets the data for all related entities as an array of KeyValuePairs with as Key the name of the property to set and Value the value to set (can be an IEntityCore or an IEntityCollection instance)</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("BudgetSfMappingVesTypeGroups", _budgetSfMappingVesTypeGroups);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for later re-use by the PropertyChanged event handlers</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property dictionary, so a lookup by any field name here
			// finds an entry.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvtCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvtCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvtUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvtUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BvtVesselType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfVesTypeGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();



			// A supplied fields object is used as it is; only when it is null is a fresh empty set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfVesTypeGroupRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfVesTypeGroupRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for the PropertyChanged event, used by all constructors</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Returns prefetch path elements (contained in an IPrefetchPath object) which when applied, will make sure all queries executed for this Entity will be prefetching all related data which was specified in the prefetch path.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfMappingVesTypeGroups
		{
			get
			{
				// Index 0 holds because GetRelationsForField adds exactly one relation for this
				// name; renaming the case there would make this throw.
				var relationship = (IEntityRelation)GetRelationsForField("BudgetSfMappingVesTypeGroups")[0];
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesTypeGroupEntityFactory))), relationship, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfVesTypeGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingVesTypeGroupEntity, 0, null, null, null, null, "BudgetSfMappingVesTypeGroups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);

			}
		}
		

		/// <summary>Gets the PropertyDescriptor objects of this instance of CustomProperties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BudgetSfVesTypeGroupEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed fieldname in a Dictionary and its properties</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary>Gets the custom property PropertyDescriptors for the fields of this instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BudgetSfVesTypeGroupEntity.FieldsCustomProperties; }
		}

		/// <summary>The BvtCreatedBy property of the Entity BudgetSfVesTypeGroup<br/><br/></summary>
		public virtual System.String BvtCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtCreatedBy, true); }
			set	{ SetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtCreatedBy, value); }		
		}

		/// <summary>The BvtCreatedOn property of the Entity BudgetSfVesTypeGroup<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BvtCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtCreatedOn, false); }
			set	{ SetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtCreatedOn, value); }		
		}

		/// <summary>The BvtId property of the Entity BudgetSfVesTypeGroup<br/><br/></summary>
		/// <remarks>PK</remarks>
		public virtual System.String BvtId
		{
			get { return (System.String)GetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtId, true); }
			set	{ SetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtId, value); }		
		}

		/// <summary>The BvtUpdatedBy property of the Entity BudgetSfVesTypeGroup<br/><br/></summary>
		public virtual System.String BvtUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtUpdatedBy, value); }		
		}

		/// <summary>The BvtUpdatedOn property of the Entity BudgetSfVesTypeGroup<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> BvtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtUpdatedOn, value); }		
		}

		/// <summary>The BvtVesselType property of the Entity BudgetSfVesTypeGroup<br/><br/></summary>
		public virtual System.String BvtVesselType
		{
			get { return (System.String)GetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtVesselType, true); }
			set	{ SetValue((int)BudgetSfVesTypeGroupFieldIndex.BvtVesselType, value); }		
		}

		/// <summary>The Rowguid property of the Entity BudgetSfVesTypeGroup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfVesTypeGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfVesTypeGroupFieldIndex.Rowguid, value); }		
		}

		/// <summary>Gets / sets related entity of type 'BudgetSfMappingVesTypeGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContainedAttribute(typeof(BudgetSfMappingVesTypeGroupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingVesTypeGroupEntity> BudgetSfMappingVesTypeGroups
		{
			// Created on first read, so this property never returns null even when nothing was
			// fetched.
			get	{ return GetOrCreateEntityCollection<BudgetSfMappingVesTypeGroupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfMappingVesTypeGroupEntityFactory>("BudgetSfVesTypeGroup", true, false, ref _budgetSfMappingVesTypeGroups); }
		}






		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity instance, which is an int mapped to the actual type. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfVesTypeGroupEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		
		




		/// <summary> Fires whenever the validation state of the entity or any field changes. Data binding event.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this entity data is valid.</summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// The event fires only when validity actually changes, so setting the same value
				// again raises nothing.
				if (this._isValid == value) return;
				this._isValid = value;
				if (this.ValidationChanged != null)
				{
					this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates this entity. Sets IsValidEntity according to the outcome.</summary>
		public bool ValidateThis()
		{
			// The rule dictionary is filled nowhere in this class, so with no rules added the
			// result depends only on errors already recorded per field.
			foreach (var rule in _validationRules) // loop thru all validation rules
			{
				string result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are added to the existing per-field errors, and nothing here clears
					// an earlier error when a rule later passes, so an old error still makes the
					// entity invalid.
					SetEntityFieldError(rule.Key, result, false); // set error message to the affected validation field of this BudgetSfVesTypeGroup
					OnPropertyChanged(rule.Key); // notify binding that this field's content has changed
				}
			}
			// Validity is taken from every recorded field error, not only from the rules that ran
			// in this loop.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			// The service locator must have an IContextUserService registered before any save that
			// does not bypass auditing; the lookup runs once per save, before the field loop.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new, so later saves never
				// overwrite them; Updated stamps are written on every save, including the first,
				// so a new row gets equal Created and Updated times.
				if (IsNew)
				{
					// Fields are matched by name suffix, so any field whose name ends in
					// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here BvtCreatedBy,
					// BvtCreatedOn, BvtUpdatedBy and BvtUpdatedOn.
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId the existing value is left as it is
						// rather than being cleared to null.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and it is read separately
						// for each field, so the Created and Updated stamps can differ by a few
						// ticks.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}	
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets the caller supply the audit values itself;
			// validation and key generation below still run.
			if(!ByPassAutoAuditing)
			{
				// Auditing runs before validation so that rules checking the audit fields see the
				// stamped values.
				SetAuditFields();
			}

			// Check if all fields of entity are set with valid data
			if (!ValidateThis())
			{
				// Each field error is placed on its own line after the fixed prefix; when the
				// error dictionary is null the message carries the prefix alone.
				var errorMessages = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var info in this.DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(System.Environment.NewLine);
						errorMessages.Append(info.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorMessages,
					this);
			}

			//check if primary key field(s) of entity is/are null, if so, retrieve a new id for it.
			if (IsNew)
			{
				// Composite and non-string keys are never generated here; they must be set before
				// saving.
				if (PrimaryKeyFields.Count == 1) //only set primary key field if it is a single (non-composite) field
				{
					if (PrimaryKeyFields[0].DataType == typeof(string)) //only works for strings
					{
						// A key the caller already set is kept, and only a null key is filled in.
						if (PrimaryKeyFields[0].CurrentValue is null)
						{
							var primaryKeyHandler = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The key is generated only when the key generator accepts this
							// entity; otherwise the key stays null and the save goes ahead with
							// it.
							if (primaryKeyHandler.IsEvraToStandardIdentifier(this)) 
							{
								var newPk = primaryKeyHandler.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPk; //set the pk field appropriately
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets related-entity logic mark a field of this entity as invalid and refresh bindings
		/// the same way a failed rule does.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary> Names of the related-entity members of this entity. </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetSfMappingVesTypeGroups</summary>
			public static readonly string BudgetSfMappingVesTypeGroups = "BudgetSfMappingVesTypeGroups";
		}
	}
}
