using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectAuditLogEventType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class HotelDefectAuditLogEventTypeEntity : CommonEntityBase
		
	{		
		private EntityCollection<HotelDefectAuditLogEntity> _hotelDefectAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		#region Statics
		static HotelDefectAuditLogEventTypeEntity()
		{
			// The static tables are built once per type and shared by every instance. Each field
			// has an empty map with no entries.
			SetupCustomPropertyHashtables();
		}
        
        #endregion

		#region Class Constructors

		/// <summary>
		/// The map starts empty, and nothing in this type adds to it. The keys must be field names,
		/// because ValidateThis records errors under them.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEventTypeEntity"/> class.</summary>
		public HotelDefectAuditLogEventTypeEntity()
			: base("HotelDefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEventTypeEntity"/> class, using the fields specified.</summary>
		public HotelDefectAuditLogEventTypeEntity(IEntityFields2 fields)
			: base("HotelDefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEventTypeEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this HotelDefectAuditLogEventTypeEntity</param>
		public HotelDefectAuditLogEventTypeEntity(IValidator validator)
			: base("HotelDefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEventTypeEntity"/> class</summary>
		/// <param name="haeId">PK value for HotelDefectAuditLogEventType which data should be fetched into this HotelDefectAuditLogEventType object</param>
		public HotelDefectAuditLogEventTypeEntity(System.String haeId):base("HotelDefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set. No data is fetched here, and the remaining fields stay at their
			// defaults until an adapter fills them.
			this.HaeId = haeId;
		}

		/// <summary> Initializes a new instance of the <see cref="HotelDefectAuditLogEventTypeEntity"/> class</summary>
		/// <param name="haeId">PK value for HotelDefectAuditLogEventType which data should be fetched into this HotelDefectAuditLogEventType object</param>
		/// <param name="validator">The custom validator object for this HotelDefectAuditLogEventTypeEntity</param>
		public HotelDefectAuditLogEventTypeEntity(System.String haeId, IValidator validator):base("HotelDefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.HaeId = haeId;
		}
				

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

			// Under Fast optimization the collection is not stored under this name by
			// GetObjectData, so it is neither read here nor fixed up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._hotelDefectAuditLogs = (EntityCollection<HotelDefectAuditLogEntity>)info.GetValue("_hotelDefectAuditLogs", typeof(EntityCollection<HotelDefectAuditLogEntity>));


				// Fixup runs only after the collection has been restored, so field info is
				// re-attached to a complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)		
		{
			switch(propertyName)
			{
				case "HotelDefectAuditLogs":
					// The cast throws if prefetch logic passes something other than a log entity
					// for this name.
					this.HotelDefectAuditLogs.Add((HotelDefectAuditLogEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook instead of being dropped silently.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with other entities. Also used by prefetch path logic.</summary>
		/// <returns>RelationCollection with the relations of this entity to other entity types</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity with other entities, as a RelationCollection.</summary>
		/// <returns>RelationCollection with the relations of this entity to other entity types.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "HotelDefectAuditLogs":
					// This is the only relation known to this type. Any other field name yields an
					// empty collection.
					toReturn.Add(Relations.HotelDefectAuditLogEntityUsingHaeId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the property/field specified is a one-way relation for the entity. Completeness is guaranteed. </summary>
		/// <returns>True if the field is represents a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the specified entity as related to this entity.</summary>
		/// <remarks>This method doesn't expect to be called within this assembly, but is used by parent, 'wrapping' code.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "HotelDefectAuditLogs":
					this.HotelDefectAuditLogs.Add((HotelDefectAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
				
		/// <summary>Unsets the specified entity as related to this entity, optionally propagating this to all partner entities.</summary>
		/// <remarks>This method doesn't expect to be called within this assembly, but is used by parent, 'wrapping' code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "HotelDefectAuditLogs":
					// The flag controls whether the removal is also signalled to the log entity's
					// many-to-one side.
					base.PerformRelatedEntityRemoval(this.HotelDefectAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the related entities for this entity which have dependencies on the entity</summary>
		/// <returns>List with found entities which are related by 1:n relations to this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No 1:n dependents are reported here, so the log entries do not join the save graph
			// by this route.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the related entities for this entity which this depends on.</summary>
		/// <returns>List with found entities which are related by n:1 relations to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}		
		
		/// <summary>Collects the related collections for this entity (which this entity has a pointer to) which could be sub part of the persistence graph</summary>
		/// <returns>List with found collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The log collection is reported here, and that is how the logs become part of the
			// persistence graph.
			toReturn.Add(this.HotelDefectAuditLogs);
			return toReturn;
		}


		#region Custom Serialization logic
		/// <summary>GetObjectData implementation, for (de)serialization purposes.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. This keeps related rows out of the payload when they add
				// nothing, or when the entity is going away.
				info.AddValue("_hotelDefectAuditLogs", ((_hotelDefectAuditLogs!=null) && (_hotelDefectAuditLogs.Count>0) && !this.MarkedForDeletion) ? _hotelDefectAuditLogs : null);
			}

			base.GetObjectData(info, context);	
		}
		#endregion
		
		/// <summary>Gets all the relations of this type.</summary>
		/// <returns>Generated as part of the EntityCreator code. Do not modify.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectAuditLogEventTypeRelations().GetAllRelations();												
		}
		
		
					
		/// <summary> Gets the related entities of type 'HotelDefectAuditLogs' to this entity as a bucket of values, with an optional predicate and prefetch path</summary>
		/// <returns>IRelationPredicateBucket with relation predicates for the entity type HotelDefectAuditLogEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter is the log's HaeId equal to this entity's HaeId. If HaeId is still null,
			// the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAuditLogFields.HaeId, null, ComparisonOperator.Equal, this.HaeId));

			return bucket;
		}




		/// <summary>Gets an instance created through the EntityFactory available for this entity</summary>
		/// <remarks>Generated as part of the EntityCreator code. Do not modify.</remarks>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAuditLogEventTypeEntityFactory));
		}


		#region Class Member Methods






		/// <summary>Adds the member entity collections to the collections queue</summary>
		/// <remarks>Dependency Injection pattern.</remarks>
		/// <param name="collectionsQueue">Queue to add collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class goes first in all three, then this type's single collection.
			collectionsQueue.Enqueue(this._hotelDefectAuditLogs);
		}

		/// <summary>Gets the member entity collections from the collections queue</summary>
		/// <remarks>Dependency Injection pattern.</remarks>
		/// <param name="collectionsQueue">Queue with the entity collections to add to this entity.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast expects an entry created by CreateMemberEntityCollectionsQueue, and that
			// entry may be null.
			this._hotelDefectAuditLogs = (EntityCollection<HotelDefectAuditLogEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections (which it should delete when it gets deleted through a call by another entity)</summary>
		/// <remarks>Dependency Injection pattern.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			// The test is for an allocated collection, not a non-empty one. An empty but accessed
			// collection still counts.
			toReturn |= this._hotelDefectAuditLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		
		/// <summary>Create the member entity collections for this entity and add them to the passed in queue</summary>
		/// <remarks>Dependency Injection pattern.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection. When it is false, null is queued and the
			// collection stays unallocated until first access.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<HotelDefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAuditLogEntityFactory))) : null));
		}
		
		/// <summary> Gets all related data objects, stored in a Dictionary, keyed by property name</summary>
		/// <returns>Dictionary with the related data objects, keyed by property name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("HotelDefectAuditLogs", this._hotelDefectAuditLogs);
			return toReturn;
		}

	
    
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HaeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HaeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HaeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HaeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HaeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
	
		#region Initialization

		/// <summary>Initializes this instance.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a new set is built. Either way, the
			// fields exist before member initialization runs.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#endregion

	#region Custom Entity code

	public static HotelDefectAuditLogEventTypeRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new HotelDefectAuditLogEventTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element, containing elements to eager fetch this EntityType, ready to update with concrete sort/filter/limit etc. parameters</summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectAuditLogs
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "HotelDefectAuditLogs". It is a one-to-many path from this type to the log
				// entity.
				return new PrefetchPathElement2(new EntityCollection<HotelDefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEntity, 0, null, null, null, null, "HotelDefectAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The HaeCreatedBy property of the Entity HotelDefectAuditLogEventType</summary>
		public virtual System.String HaeCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeCreatedBy, true); }
			set	{ SetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeCreatedBy, value); }
		}

		/// <summary> The HaeCreatedOn property of the Entity HotelDefectAuditLogEventType</summary>
		public virtual System.DateTime HaeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeCreatedOn, true); }
			set	{ SetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeCreatedOn, value); }
		}

		/// <summary> The HaeId property of the Entity HotelDefectAuditLogEventType</summary>
		public virtual System.String HaeId
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeId, true); }
			set	{ SetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeId, value); }
		}

		/// <summary> The HaeName property of the Entity HotelDefectAuditLogEventType</summary>
		public virtual System.String HaeName
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeName, true); }
			set	{ SetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeName, value); }
		}

		/// <summary> The HaeUpdatedBy property of the Entity HotelDefectAuditLogEventType</summary>
		public virtual System.String HaeUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeUpdatedBy, value); }
		}

		/// <summary> The HaeUpdatedOn property of the Entity HotelDefectAuditLogEventType</summary>
		public virtual System.DateTime HaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectAuditLogEventTypeFieldIndex.HaeUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity HotelDefectAuditLogEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectAuditLogEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectAuditLogEntity._haeId - HotelDefectAuditLogEventTypeEntity.HaeId'</summary>
		[TypeContainedAttribute(typeof(HotelDefectAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectAuditLogEntity> HotelDefectAuditLogs
		{
			// The collection is created lazily on first read and stored in _hotelDefectAuditLogs.
			// The string names the navigator on the related side.
			get { return GetOrCreateEntityCollection<HotelDefectAuditLogEntity, HotelDefectAuditLogEntityFactory>("HotelDefectAuditLogEventType", true, false, ref _hotelDefectAuditLogs); }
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAuditLogEventTypeEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		private bool _isValid;
		/// <summary>
		/// Fires whenever some property changes on this entity
		///  so it can check itself to see if the current values are making it a valid
		///  entity to save.
		/// </summary>
		public event EventHandler ValidationChanged;
		public bool IsValidEntity 
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value again raises nothing.
				if( _isValid != value )
				{
					_isValid = value;
					if( ValidationChanged != null )
					{
						ValidationChanged( this, EventArgs.Empty );
					}
				}
			}
		}

		/// <summary>
		/// Each rule returns an error text, or null or empty for a pass. A failing rule records its
		/// error against the field named by its key and raises a property change, so bound views
		/// refresh. A passing rule does not clear an error recorded earlier.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validator in _validationRules)
			{
				var result = validator.Value();

				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validator.Key, result, false);
					OnPropertyChanged(validator.Key);
				}
			}

			// Validity comes from every field error currently recorded, including ones set through
			// SetRelatedEntityFieldError, not just from the rules run here. With no rules
			// registered, the result depends only on those existing errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The service is resolved on every save. It needs a configured ServiceLocator, or
			// stamping fails before any field is touched.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by index. Here that covers HaeCreatedBy,
			// HaeCreatedOn, HaeUpdatedBy and HaeUpdatedOn. Any later field whose name ends in one
			// of these suffixes is stamped too.
			foreach (var fieldName in Fields.GetFieldNames())
            {
				// Created fields are written only for new entities. Updated fields are written on
				// every save, including the first, so a new row has both pairs set.
				if(IsNew)
				{
					//Created By
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the "by" fields keep whatever value
						// they had. The "on" fields are still set to local time from DateTime.Now.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					//Created On
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				//Modified By
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}


				//Modified On
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Off by default, so audit stamping happens unless a caller turns it off for a save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first. Then audit stamping, then validation, then key generation.
			// Stamping before validation means rules see the final audit values. Key generation
			// comes last so no key is assigned to an entity that fails validation and throws.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, all four audit fields are saved exactly as the caller
			// left them.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(item.Value);
					}
				}


				// The message lists one line per field in error. The exception carries this entity
				// so the caller can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages, this);
			}

			// A key is assigned only on the first save, only when the entity has a single key
			// field of type string, only when that field is still null, and only when the
			// generator accepts this entity. A caller who sets HaeId beforehand keeps that value.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							
							//Only auto generate a pk value if it follows EvraTo ruleset 
							if(pkGen.IsEvraToStandardIdentifier(this))
							{
								// The generated value goes straight into the key field's current
								// value, after validation has already passed, so no rule sees it.
								var primaryKeyvalue = pkGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyvalue;
							}
						}
					}
					
				}
			}

		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This does the same as a failing rule in ValidateThis, but for an error found on a
			// related entity. The error counts toward IsValidEntity at the next validation.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>
		/// Temporary handling since LLBLGen Pro doesn't create constant variables for field names
		/// </summary>
		public static class MemberNames
		{
			public static readonly string HotelDefectAuditLogs = "HotelDefectAuditLogs";
		}


		#endregion


    }
}
