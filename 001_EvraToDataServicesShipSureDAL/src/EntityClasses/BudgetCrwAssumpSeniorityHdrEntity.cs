using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetCrwAssumpSeniorityHdr', mapped to Netsol.BudgetCrwAssumpSeniorityHdr.<br/><br/>
	/// </summary>
	[Serializable]
	public class BudgetCrwAssumpSeniorityHdrEntity : CommonEntityBase
	{
		private EntityCollection<BudgetCrwAssumpSeniorityDetEntity> _budgetCrwAssumpSeniorityDets;
		private bool _isValid;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static BudgetCrwAssumpSeniorityHdrEntity()
		{
			// Runs once per type. Every instance shares these dictionaries, so changes made
			// through CustomProperties or FieldsCustomProperties affect all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetCrwAssumpSeniorityHdrEntity()
			: base("BudgetCrwAssumpSeniorityHdrEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwAssumpSeniorityHdrEntity(IEntityFields2 fields)
			: base("BudgetCrwAssumpSeniorityHdrEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpSeniorityHdrEntity</param>
		public BudgetCrwAssumpSeniorityHdrEntity(IValidator validator)
			: base("BudgetCrwAssumpSeniorityHdrEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="sehId">PK value for BudgetCrwAssumpSeniorityHdr which data should be fetched into this BudgetCrwAssumpSeniorityHdr object</param>
		public BudgetCrwAssumpSeniorityHdrEntity(System.String sehId) : base("BudgetCrwAssumpSeniorityHdrEntity")
		{
			InitClassEmpty(null, null);
			// Setting SehId here only assigns the key value. The entity is fetched only when it is
			// handed to an adapter.
			this.SehId = sehId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="sehId">PK value for BudgetCrwAssumpSeniorityHdr which data should be fetched into this BudgetCrwAssumpSeniorityHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwAssumpSeniorityHdrEntity</param>
		public BudgetCrwAssumpSeniorityHdrEntity(System.String sehId, IValidator validator) : base("BudgetCrwAssumpSeniorityHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.SehId = sehId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwAssumpSeniorityHdrEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The detail collection is read only when the serializer was not in Fast mode. This
			// must mirror the condition in GetObjectData, or the read would look for a value that
			// was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetCrwAssumpSeniorityDets = (EntityCollection<BudgetCrwAssumpSeniorityDetEntity>)info.GetValue("_budgetCrwAssumpSeniorityDets", typeof(EntityCollection<BudgetCrwAssumpSeniorityDetEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwAssumpSeniorityDets":
					// Prefetch delivers each detail entity one at a time and appends it to the
					// collection. The cast assumes only detail entities arrive under this name.
					this.BudgetCrwAssumpSeniorityDets.Add((BudgetCrwAssumpSeniorityDetEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwAssumpSeniorityDets":
					toReturn.Add(BudgetCrwAssumpSeniorityHdrEntity.Relations.BudgetCrwAssumpSeniorityDetEntityUsingSehId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Check one way relations. Some relations can't be done in batch processing concurrently.
		/// </summary>
		/// <returns>True if successful</returns>
		protected override bool CheckOneWayRelations(string propertyName = null)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpSeniorityDets":
					this.BudgetCrwAssumpSeniorityDets.Add((BudgetCrwAssumpSeniorityDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwAssumpSeniorityDets":
					base.PerformRelatedEntityRemoval(BudgetCrwAssumpSeniorityDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity has with depending entities. </summary>
		/// <returns>List with relations</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the relations this entity has with dependent entities. </summary>
		/// <returns>List with relations</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the collections this entity has relations with which are many to one</summary>
		/// <returns>List with collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCrwAssumpSeniorityDets);
			return toReturn;
		}

		#region Custom Serializer methods
		/// <summary>Used for serialization of the entity</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Details are written only when the collection exists, holds at least one item and
				// the header is not marked for deletion. Otherwise null is stored, so an empty or
				// deleted header serializes without its detail lines.
				info.AddValue("_budgetCrwAssumpSeniorityDets", ((_budgetCrwAssumpSeniorityDets!=null) && (_budgetCrwAssumpSeniorityDets.Count>0) && !this.MarkedForDeletion) ? _budgetCrwAssumpSeniorityDets : null);
			}
			base.GetObjectData(info, context);
		}

		#endregion

		/// <summary> Returns all internal relations this entity class is contained in</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwAssumpSeniorityHdrRelations().GetAllRelations();
		}
		
		/// <summary>Gets the (in this case only) IRelationPredicateBucket instance so deep fetch logic can load the to-be-related entities. </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwAssumpSeniorityDets()
		{
			var bucket = new RelationPredicateBucket();
			// Details are matched on SehId equal to this header's current SehId. A null SehId
			// builds a predicate comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwAssumpSeniorityDetFields.SehId, null, ComparisonOperator.Equal, this.SehId));
			return bucket;
		}
		

		/// <summary>Creates a new IEntityFactory instance which is the factory this entity uses to create new IEntity objects</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpSeniorityHdrEntityFactory));
		}

		#region Custom Property logic
		/// <summary>Adds all member entity collections to the queue specified. Used by deep cloning</summary>
		/// <param name="collectionsQueue">The queue to add the member entity collections to.</param>
		/// <remarks>Only add the first level entity properties.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue:
			// the base collections come first, then this one. The field may be null here and is
			// queued as is.
			collectionsQueue.Enqueue(this._budgetCrwAssumpSeniorityDets);
		}
		
		/// <summary>Gets the dirty member entity collections from the queue specified. Used by deep cloning</summary>
		/// <remarks>Only add the first level entity properties.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetCrwAssumpSeniorityDets = (EntityCollection<BudgetCrwAssumpSeniorityDetEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has member entity collections with non-default values</summary>
		/// <remarks>Only useful for debugging purposes, for example to test if deep cloning is done correctly</remarks>
		/// <returns>true if the entity has non default values in one of its member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// This counts a created but empty detail collection as populated. It tests only
			// whether the collection was instantiated.
			toReturn |= (this._budgetCrwAssumpSeniorityDets != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Initializes the queue with member entity collections</summary>
		/// <remarks>Pops the first level member entity collections, makes new instances of them and pushes them into the queue</remarks>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			
			// The required flag is dequeued for every call, even when it is false. This keeps the
			// queue aligned with the order used by the base class and the other collection queues.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwAssumpSeniorityDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpSeniorityDetEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary with key the name of the relation read handler and as value the new entity collection instance</summary>
		/// <returns>dictionary with the member entity collection info.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("BudgetCrwAssumpSeniorityDets", _budgetCrwAssumpSeniorityDets);
			return toReturn;
		}
		#endregion
		
		#region Class Initialization

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwAssumpSeniorityHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is passed, a fresh set is created. This has to happen before
			// the validator is set and InitClassMembers runs, because both work against the
			// entity's fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		/// <summary>Initializes the Class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method for setting up the custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SehCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SehCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SehDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SehEffectiveFrom", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SehId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SehIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SehName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SehUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SehUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		#endregion

		#region Included Code
		#region Relations

		/// <summary>Represents the navigator class which is used to navigate from this entity to any other connected entity.</summary>
		public static BudgetCrwAssumpSeniorityHdrRelations Relations
		{
			get	{ return new BudgetCrwAssumpSeniorityHdrRelations(); }
		}
		#endregion
		#region CustomProperties
		/// <summary>Contains custom properties for the TypeDefinition of the entity. Is used to store even more data about this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		#endregion

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetCrwAssumpSeniorityDet' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpSeniorityDets
		{
			// This relies on GetRelationsForField returning exactly one relation for this name.
			// Index 0 would fail if the switch case were removed or renamed.
			get	{ return new PrefetchPathElement2(new EntityCollection<BudgetCrwAssumpSeniorityDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpSeniorityDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpSeniorityDets")[0], (int)EntityType.BudgetCrwAssumpSeniorityHdrEntity, (int)EntityType.BudgetCrwAssumpSeniorityDetEntity, 0, null, null, null, null, "BudgetCrwAssumpSeniorityDets", RelationType.OneToMany); }
		}
		
		#region Custom entity properties
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Used by the property cache to cache CustomPropertyValue objects specific for this entity type.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BudgetCrwAssumpSeniorityHdrEntity.CustomProperties; }
		}
		#endregion

		#region Field Custom Properties
		/// <summary>Contains custom properties per field for the entity. Is used to store more meta data about fields for this entity.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		
		#region Field Custom Properties
		/// <summary> The custom properties per field for this entity type.</summary>
		/// <remarks>Used by the property cache to cache CustomPropertyValue objects specific for this entity type.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BudgetCrwAssumpSeniorityHdrEntity.FieldsCustomProperties;}
		}
		#endregion

		/// <summary>The Rowguid property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.Rowguid, value); }
		}

		/// <summary>The SehCreatedBy property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual System.String SehCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehCreatedBy, value); }
		}

		/// <summary>The SehCreatedOn property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual Nullable<System.DateTime> SehCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehCreatedOn, value); }
		}

		/// <summary>The SehDesc property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual System.String SehDesc
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehDesc, true); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehDesc, value); }
		}

		/// <summary>The SehEffectiveFrom property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual Nullable<System.DateTime> SehEffectiveFrom
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehEffectiveFrom, false); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehEffectiveFrom, value); }
		}

		/// <summary>The SehId property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual System.String SehId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehId, true); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehId, value); }
		}

		/// <summary>The SehIsActive property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual Nullable<System.Boolean> SehIsActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehIsActive, false); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehIsActive, value); }
		}

		/// <summary>The SehName property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual System.String SehName
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehName, true); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehName, value); }
		}

		/// <summary>The SehUpdatedBy property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual System.String SehUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehUpdatedBy, value); }
		}

		/// <summary>The SehUpdatedOn property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual Nullable<System.DateTime> SehUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehUpdatedOn, value); }
		}

		/// <summary>The VtyId property of the Entity BudgetCrwAssumpSeniorityHdr</summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.VtyId, true); }
			set	{ SetValue((int)BudgetCrwAssumpSeniorityHdrFieldIndex.VtyId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetCrwAssumpSeniorityDetEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(BudgetCrwAssumpSeniorityDetEntity))]
		public virtual EntityCollection<BudgetCrwAssumpSeniorityDetEntity> BudgetCrwAssumpSeniorityDets
		{
			// The collection is created on first access, so reading this property always yields a
			// non-null collection. It also makes later serialization and the populated check see a
			// collection where none existed before.
			get { return GetOrCreateEntityCollection<BudgetCrwAssumpSeniorityDetEntity, BudgetCrwAssumpSeniorityDetEntityFactory>("BudgetCrwAssumpSeniorityHdr", true, false, ref _budgetCrwAssumpSeniorityDets); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.BudgetCrwAssumpSeniorityHdrEntity; }
		}

		/// <summary>Method which will be called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Functions
		/// <summary>
		/// Event which will be raised to indicate if the current entity is valid or not.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or Sets a flag indicating if the current entity instance is valid based on the validation rules and conditions defined.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the flag actually changes. Repeated validations with
				// the same outcome raise nothing.
				if (!_isValid.Equals(value))
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the current instance of the entity using the validation rules defined and sets the IsvalidEntity Flag.
		/// </summary>
		public bool ValidateThis()
		{
			//Trigger Rule Validations
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// A rule reports a problem by returning a non-empty message. A null or empty
				// result counts as a pass and leaves any existing error on that field untouched.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// This raises the property change for the rule's key, which is treated as a
					// field name, so bound editors refresh and show the new error text.
					OnPropertyChanged(rule.Key);
				}
			}
			//Set the flat to check if there are any data errors.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Sets the created and updated audit fields of the entity.
		/// </summary>
		private void SetAuditFields()
		{
			var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit columns are found by name suffix across all fields. Any field whose name ends
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten. For example,
			// SehCreatedOn and SehUpdatedOn both receive local time from DateTime.Now, not UTC.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, including the first, so a new row gets the same moment in
				// both pairs only up to separate DateTime.Now calls.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-fields keep their previous value
						// instead of being cleared. The on-fields are still stamped.
						if (contextService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
        /// <summary>
        /// Gets or Sets a flag to control if auditing should take place.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary> Check before entity save</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
            // generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			// Validation runs after the audit fields are filled, so rules that inspect the created
			// or updated fields see the values about to be saved. Any failure throws before the
			// primary key is generated. A rejected new entity therefore keeps a null key and can
			// be corrected and saved again.
			if (!ValidateThis())
			{
				var strValidationBuilder = new System.Text.StringBuilder();
				// The message lists every field error currently recorded, not only those raised by
				// this run. Errors set earlier through SetRelatedEntityFieldError therefore also
				// block the save and appear in the text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyPair in DataErrorInfoErrorsPerField)
					{
						strValidationBuilder.Append(Environment.NewLine);
						strValidationBuilder.Append(keyPair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strValidationBuilder, this);
			}
			
			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null. A key the caller has already set is kept as it is. Composite
			// keys and non-string keys are never filled here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Initialize the Primary Key using EvraTo Standard Identifiers as a String type.
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes ahead with whatever the database or the caller supplies.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Marks a field as having invalid value, based on the value passed in
		/// </summary>
		/// <param name="fieldname">Name of the field for which the error to be set and marked</param>
		/// <param name="result">The Error message text to be assigned to the field</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		#endregion 


		/// <summary>Member name definitions for the BudgetCrwAssumpSeniorityHdrEntity class</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetCrwAssumpSeniorityDets</summary>
			public static readonly string BudgetCrwAssumpSeniorityDets = "BudgetCrwAssumpSeniorityDets";
		}
	}
}
