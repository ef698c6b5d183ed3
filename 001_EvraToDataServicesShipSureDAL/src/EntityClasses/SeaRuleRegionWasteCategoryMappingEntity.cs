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
	/// <summary>Entity class which represents the entity 'SeaRuleRegionWasteCategoryMapping'.<br/><br/></summary>
	[Serializable]
	public class SeaRuleRegionWasteCategoryMappingEntity : CommonEntityBase
	{
		private SeaRuleRegionEntity _seaRuleRegion;
		private SeaWasteCategoryRegionEntity _seaWasteCategoryRegion;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SeaRuleRegionWasteCategoryMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}




		/// <summary>CTor</summary>
		public SeaRuleRegionWasteCategoryMappingEntity():base("SeaRuleRegionWasteCategoryMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SeaRuleRegionWasteCategoryMappingEntity(IEntityFields2 fields):base("SeaRuleRegionWasteCategoryMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SeaRuleRegionWasteCategoryMappingEntity</param>
		public SeaRuleRegionWasteCategoryMappingEntity(IValidator validator):base("SeaRuleRegionWasteCategoryMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="rwcId">PK value for SeaRuleRegionWasteCategoryMapping which data should be fetched into this SeaRuleRegionWasteCategoryMapping object</param>
		public SeaRuleRegionWasteCategoryMappingEntity(System.String rwcId):base("SeaRuleRegionWasteCategoryMappingEntity")
		{
			// Setting RwcId after init marks the key as set, which stops OnBeforeEntitySave from
			// generating one.
			InitClassEmpty(null, null);
			this.RwcId = rwcId;
		}

		/// <summary>CTor</summary>
		/// <param name="rwcId">PK value for SeaRuleRegionWasteCategoryMapping which data should be fetched into this SeaRuleRegionWasteCategoryMapping object</param>
		/// <param name="validator">The custom validator object for this SeaRuleRegionWasteCategoryMappingEntity</param>
		public SeaRuleRegionWasteCategoryMappingEntity(System.String rwcId, IValidator validator):base("SeaRuleRegionWasteCategoryMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.RwcId = rwcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SeaRuleRegionWasteCategoryMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for the deserialization constructor, so the rule
			// dictionary is created here to keep ValidateThis from failing on a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either; both branches must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_seaRuleRegion = (SeaRuleRegionEntity)info.GetValue("_seaRuleRegion", typeof(SeaRuleRegionEntity));
				if(_seaRuleRegion!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// related entity has to be attached again after deserialization.
					_seaRuleRegion.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_seaWasteCategoryRegion = (SeaWasteCategoryRegionEntity)info.GetValue("_seaWasteCategoryRegion", typeof(SeaWasteCategoryRegionEntity));
				if(_seaWasteCategoryRegion!=null)
				{
					_seaWasteCategoryRegion.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. For example, for an OrderEntity instance, when the field OrderEntity.CustomerID is set, this method will set EntityReferenceDesyncStatus.FKFieldChangeSingleDesync for the related CustomerEntity instance.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the FK field change.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SeaRuleRegionWasteCategoryMappingFieldIndex)fieldIndex)
			{
				case SeaRuleRegionWasteCategoryMappingFieldIndex.SrrId:
					// Changing SrrId by hand detaches the loaded SeaRuleRegion without resetting
					// the FK field just set, so the stale object is not kept next to the new key.
					DesetupSyncSeaRuleRegion(true, false);
					break;
				case SeaRuleRegionWasteCategoryMappingFieldIndex.WcrId:
					// Changing WcrId by hand detaches the loaded SeaWasteCategoryRegion in the
					// same way, keeping the new key value.
					DesetupSyncSeaWasteCategoryRegion(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding and serializers.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SeaRuleRegion":
					this.SeaRuleRegion = (SeaRuleRegionEntity)entity;
					break;
				case "SeaWasteCategoryRegion":
					this.SeaWasteCategoryRegion = (SeaWasteCategoryRegionEntity)entity;
					break;
				default:
					// no property found, try to add to collection property
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "SeaRuleRegion":
					toReturn.Add(SeaRuleRegionWasteCategoryMappingEntity.Relations.SeaRuleRegionEntityUsingSrrId);
					break;
				case "SeaWasteCategoryRegion":
					toReturn.Add(SeaRuleRegionWasteCategoryMappingEntity.Relations.SeaWasteCategoryRegionEntityUsingWcrId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Check the one way constraints and returns true if passed</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations.
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified interally. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property/fieldname to set the relation with.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SeaRuleRegion":
					SetupSyncSeaRuleRegion(relatedEntity);
					break;
				case "SeaWasteCategoryRegion":
					SetupSyncSeaWasteCategoryRegion(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity internally for the field with the fieldName specified, if it is set. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property/fieldname to unset the relation with.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "SeaRuleRegion":
					// Unsetting from the related side resets the FK field but does not signal
					// back, which would otherwise loop between the two entities.
					DesetupSyncSeaRuleRegion(false, true);
					break;
				case "SeaWasteCategoryRegion":
					DesetupSyncSeaWasteCategoryRegion(false, true);
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which depend on the referenced entity, meaning if the referenced entity is deleted, the entity in this collection has to be deleted as well.</summary>
		/// <returns>List with dependent entities of this entity. Can be empty, is never null</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this mapping, so deleting it never cascades to other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity.</summary>
		/// <returns>List with referenced entities of this entity. Can be empty, is never null</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The two regions are referenced entities; a null link is simply left out, so the list
			// can be empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_seaRuleRegion!=null)
			{
				toReturn.Add(_seaRuleRegion);
			}
			if(_seaWasteCategoryRegion!=null)
			{
				toReturn.Add(_seaWasteCategoryRegion);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with member entity collections of this entity. Can be empty, is never null</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is left out when this entity is marked for deletion, so deleted
				// mappings do not carry their related regions across serialization.
				info.AddValue("_seaRuleRegion", (!this.MarkedForDeletion?_seaRuleRegion:null));
				info.AddValue("_seaWasteCategoryRegion", (!this.MarkedForDeletion?_seaWasteCategoryRegion:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the SeaRuleRegionWasteCategoryMappingEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SeaRuleRegionWasteCategoryMappingRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'SeaRuleRegion'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket uses the current SrrId; when SrrId is null the comparison finds no
			// matching region.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionFields.SrrId, null, ComparisonOperator.Equal, this.SrrId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'SeaWasteCategoryRegion'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaWasteCategoryRegion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket uses the current WcrId; when WcrId is null the comparison finds no
			// matching row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaWasteCategoryRegionFields.WcrId, null, ComparisonOperator.Equal, this.WcrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionWasteCategoryMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SeaRuleRegion", _seaRuleRegion);
			toReturn.Add("SeaWasteCategoryRegion", _seaWasteCategoryRegion);
			return toReturn;
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SeaRuleRegionWasteCategoryMappingRelations Relations
		{
			// A new relations object is returned on each access.
			get { return new SeaRuleRegionWasteCategoryMappingRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful for entity fields, when creating an entity field instance</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#region Class Property Declarations
		/// <summary>The Rowguid property of the Entity SeaRuleRegionWasteCategoryMapping</summary>
		public virtual System.Guid Rowguid { get {return (System.Guid)GetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.Rowguid, true); }	set	{ SetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.Rowguid, value); }}
		/// <summary>The RwcCreatedBy property of the Entity SeaRuleRegionWasteCategoryMapping</summary>
		public virtual System.String RwcCreatedBy { get {return (System.String)GetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcCreatedBy, true); }	set	{ SetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcCreatedBy, value); }}
		/// <summary>The RwcCreatedOn property of the Entity SeaRuleRegionWasteCategoryMapping</summary>
		public virtual System.DateTime RwcCreatedOn { get {return (System.DateTime)GetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcCreatedOn, true); }	set	{ SetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcCreatedOn, value); }}
		/// <summary>The RwcDeleted property of the Entity SeaRuleRegionWasteCategoryMapping</summary>
		public virtual System.Nullable<System.Boolean> RwcDeleted { get {return (System.Nullable<System.Boolean>)GetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcDeleted, false); }	set	{ SetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcDeleted, value); }}
		/// <summary>The RwcId property of the Entity SeaRuleRegionWasteCategoryMapping</summary>
		public virtual System.String RwcId { get {return (System.String)GetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcId, true); }	set	{ SetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcId, value); }}
		/// <summary>The RwcUpdatedBy property of the Entity SeaRuleRegionWasteCategoryMapping</summary>
		public virtual System.String RwcUpdatedBy { get {return (System.String)GetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcUpdatedBy, true); }	set	{ SetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcUpdatedBy, value); }}
		/// <summary>The RwcUpdatedOn property of the Entity SeaRuleRegionWasteCategoryMapping</summary>
		public virtual System.DateTime RwcUpdatedOn { get {return (System.DateTime)GetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcUpdatedOn, true); }	set	{ SetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcUpdatedOn, value); }}
		/// <summary>The SrrId property of the Entity SeaRuleRegionWasteCategoryMapping</summary>
		public virtual System.String SrrId { get {return (System.String)GetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.SrrId, true); }	set	{ SetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.SrrId, value); }}
		/// <summary>The WcrId property of the Entity SeaRuleRegionWasteCategoryMapping</summary>
		public virtual System.String WcrId { get {return (System.String)GetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.WcrId, true); }	set	{ SetValue((int)SeaRuleRegionWasteCategoryMappingFieldIndex.WcrId, value); }}

		/// <summary>Gets / sets related entity of type 'SeaRuleRegionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual SeaRuleRegionEntity SeaRuleRegion
		{
			get { return _seaRuleRegion; }
			// During deserialization the link is set up directly, skipping the navigator, which
			// would otherwise also update the related entity's SeaRuleRegionWasteCategoryMappings
			// collection.
			set { if(base.IsDeserializing) { SetupSyncSeaRuleRegion(value); } else { SetSingleRelatedEntityNavigator(value, "SeaRuleRegionWasteCategoryMappings", "SeaRuleRegion", _seaRuleRegion, true);} }
		}

		/// <summary>Gets / sets related entity of type 'SeaWasteCategoryRegionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual SeaWasteCategoryRegionEntity SeaWasteCategoryRegion
		{
			get { return _seaWasteCategoryRegion; }
			// Same handling as SeaRuleRegion: deserialization sets the link directly, while normal
			// assignment goes through the navigator so the reverse collection stays in sync.
			set { if(base.IsDeserializing) { SetupSyncSeaWasteCategoryRegion(value); } else { SetSingleRelatedEntityNavigator(value, "SeaRuleRegionWasteCategoryMappings", "SeaWasteCategoryRegion", _seaWasteCategoryRegion, true); } }
		}

		/// <summary>Gets a prefetch path element structure for SeaRuleRegionWasteCategoryMappingEntity instances required to use the prefetch path for sub entities of this enitities type, which sub-entities are named 'SeaRuleRegion'.<br/><br/> </summary>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegion
		{
			// The first number is this entity's type value, 998, matching
			// LLBLGenProEntityTypeValue; the second identifies the related entity type.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteCategoryMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionEntity, 0, null, null, null, null, "SeaRuleRegion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element structure for SeaRuleRegionWasteCategoryMappingEntity instances required to use the prefetch path for sub entities of this enitities type, which sub-entities are named 'SeaWasteCategoryRegion'.<br/><br/> </summary>
		public static IPrefetchPathElement2 PrefetchPathSeaWasteCategoryRegion
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SeaWasteCategoryRegionEntityFactory))), (IEntityRelation)GetRelationsForField("SeaWasteCategoryRegion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteCategoryMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaWasteCategoryRegionEntity, 0, null, null, null, null, "SeaWasteCategoryRegion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only useful for entity fields, when creating an entity field instance</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SeaRuleRegionWasteCategoryMappingEntity.CustomProperties;}
		}

		/// <summary>The custom properties per fieldname for this entity type.</summary>
		/// <remarks>Only useful for entity fields, when creating an entity field instance</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties per fieldname for this entity type.</summary>
		/// <remarks>Only useful for entity fields, when creating an entity field instance</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SeaRuleRegionWasteCategoryMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Must match the type value used by the prefetch paths above.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteCategoryMappingEntity; }
		}

		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Entity Events

		/// <summary>
		///  Occurs when validation of an entity has changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Tracks whether the entity passes validation or not.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips, so validating twice
				// with the same outcome raises no second event.
				if (_isValid != value)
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
		/// Validates this instance.
		/// </summary>
		/// <returns>
		/// boolean indicator as whether entity passed validation.
		/// </returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					// A failed rule records its error on the field named by the rule's key and
					// raises a change notification for that field, so bound views show the
					// message; a rule that returns null or empty adds nothing, and errors already
					// recorded are not cleared here.
					SetEntityFieldError(rule.Key, error, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validation is determined by looking at DataErrorInfoErrorsPerField
			// if there are no errors then this object is deemed as valid otherwise it is not.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields for entity.
		/// </summary>
		private void SetAuditFields()
		{
			// LLBLGen Pro runtime cannot handle nullable type for entity fields that are already set.
			// Consequently we must check and ensure values are actually set.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is filled in, here RwcCreatedBy, RwcCreatedOn,
			// RwcUpdatedBy and RwcUpdatedOn. Renaming a field so it no longer ends in one of these
			// suffixes stops it being stamped.
			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so later saves keep the
				// original creator and creation time; Updated fields are stamped on every save.
				if((IsNew) && field.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the by-field keeps its earlier value
					// instead of being set to null.
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				
				if((IsNew) && field.EndsWith("CreatedOn"))
				{
					// DateTime.Now gives local server time, not UTC, for both the created and the
					// updated stamps.
					this.Fields[field].CurrentValue = DateTime.Now;
				}
				if(field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if(field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Determines whether [automatic set audit fields].
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Called before Save is performed. Performs Validation
		/// </summary>
		/// <throws>ObjectValidationException</throws>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit fields
			if (!ByPassAutoAuditing)
			{
				// Audit fields are filled in before validation, so rules that check CreatedBy,
				// CreatedOn, UpdatedBy or UpdatedOn see the values about to be saved. Setting
				// ByPassAutoAuditing leaves whatever values the caller put there.
				SetAuditFields();
			}

			// A failed validation throws before any primary key is generated, so an invalid new
			// entity keeps a null key and nothing is saved.
			if (!ValidateThis())
			{
				var exceptionMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorMessage in DataErrorInfoErrorsPerField)
					{
						exceptionMessage.Append(Environment.NewLine);
						exceptionMessage.Append(errorMessage.Value);
					}
				}
				// The message holds one line per field error, each preceded by a newline; the
				// entity itself is passed so callers can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionMessage,this);
			}

			// A key is generated only for a new entity with exactly one primary key field that is
			// a string and still null. A key supplied through the rwcId constructors is kept as
			// given, and composite or non-string keys are never touched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyIdentifierService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it says no, the key stays null and is left
							// for the save to deal with.
							if (primaryKeyIdentifierService.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyIdentifierService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error for the given field and raises a property changed notification for it.
		/// </summary>
		/// <param name="fieldname">name of field</param>
		/// <param name="result">result details</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers record an error found elsewhere; it counts toward the next ValidateThis
			// result because validity is read from all recorded field errors.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	#pragma warning disable 1591
		/// <summary>Initializes class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

	
		/// <summary>
		/// Method which initalizes all the custom property hashtables
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field gets an empty property table, so
			// a lookup by any of these field names finds an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RwcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WcrId", fieldHashtable);
		}		

		/// <summary>Removes the sync logic for member _seaRuleRegion</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSeaRuleRegion(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_seaRuleRegion, new PropertyChangedEventHandler( OnSeaRuleRegionPropertyChanged ), "SeaRuleRegion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteCategoryMappingRelations.SeaRuleRegionEntityUsingSrrIdStatic, true, signalRelatedEntity, "SeaRuleRegionWasteCategoryMappings", resetFKFields, new int[] { (int)SeaRuleRegionWasteCategoryMappingFieldIndex.SrrId } );
			// The field is cleared after the detach call, because that call still needs the old
			// reference to unhook its handler.
			_seaRuleRegion = null;
		}

		/// <summary>setups the sync logic for member _seaRuleRegion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSeaRuleRegion(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing; assigning a different one first
			// detaches the old entity and resets SrrId before attaching the new one.
			if(_seaRuleRegion!=relatedEntity)
			{
				DesetupSyncSeaRuleRegion(true, true);
				_seaRuleRegion = (SeaRuleRegionEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_seaRuleRegion, new PropertyChangedEventHandler( OnSeaRuleRegionPropertyChanged ), "SeaRuleRegion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteCategoryMappingRelations.SeaRuleRegionEntityUsingSrrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications of related entity: SeaRuleRegion. These handlers will be called every time a property of SeaRuleRegion is changed. Make sure the types in the Add method call (e.g. EntityPropertyChangeHandler.Add) match the type of the EntityPropertyChangeHandler attributes in the property changed handlers (e.g. OnPropertyChanged).</summary>
		/// <param name="sender">related entity which raised the PropertyChanged event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnSeaRuleRegionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _seaWasteCategoryRegion</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSeaWasteCategoryRegion(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_seaWasteCategoryRegion, new PropertyChangedEventHandler( OnSeaWasteCategoryRegionPropertyChanged ), "SeaWasteCategoryRegion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteCategoryMappingRelations.SeaWasteCategoryRegionEntityUsingWcrIdStatic, true, signalRelatedEntity, "SeaRuleRegionWasteCategoryMappings", resetFKFields, new int[] { (int)SeaRuleRegionWasteCategoryMappingFieldIndex.WcrId } );
			// Cleared after the detach call for the same reason as _seaRuleRegion.
			_seaWasteCategoryRegion = null;
		}

		/// <summary>setups the sync logic for member _seaWasteCategoryRegion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSeaWasteCategoryRegion(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing; a different one first detaches the
			// old entity and resets WcrId.
			if(_seaWasteCategoryRegion!=relatedEntity)
			{
				DesetupSyncSeaWasteCategoryRegion(true, true);
				_seaWasteCategoryRegion = (SeaWasteCategoryRegionEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_seaWasteCategoryRegion, new PropertyChangedEventHandler( OnSeaWasteCategoryRegionPropertyChanged ), "SeaWasteCategoryRegion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionWasteCategoryMappingRelations.SeaWasteCategoryRegionEntityUsingWcrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications of related entity: SeaWasteCategoryRegion. These handlers will be called every time a property of SeaWasteCategoryRegion is changed. Make sure the types in the Add method call (e.g. EntityPropertyChangeHandler.Add) match the type of the EntityPropertyChangeHandler attributes in the property changed handlers (e.g. OnPropertyChanged).</summary>
		/// <param name="sender">related entity which raised the PropertyChanged event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnSeaWasteCategoryRegionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SeaRuleRegionWasteCategoryMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh set is created, so the entity
			// always has fields after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#pragma warning restore 1591
		/// <summary>
		/// Model Property Names
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name SeaRuleRegion</summary>
			public static readonly string SeaRuleRegion = "SeaRuleRegion";
			/// <summary>Member name SeaWasteCategoryRegion</summary>
			public static readonly string SeaWasteCategoryRegion = "SeaWasteCategoryRegion";
		}
	}
}
