namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.Shared.Interfaces;
	using System.Text;

	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'BudgetSfMappingCountry'.<br /><br /></summary>
	[Serializable]
	public class BudgetSfMappingCountryEntity :
		CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private BudgetSfCountryEntity _budgetSfCountry;
		private CountryEntity _country;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static BudgetSfMappingCountryEntity()
		{
			// The static dictionaries must exist before any instance asks for custom properties,
			// so they are filled once in the type initializer.
			SetupCustomPropertyHashtables();
		}
        
		/// <summary> CTor</summary>
		public BudgetSfMappingCountryEntity()
			: base("BudgetSfMappingCountryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfMappingCountryEntity(IEntityFields2 fields)
			: base("BudgetSfMappingCountryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSfMappingCountryEntity</param>
		public BudgetSfMappingCountryEntity(IValidator validator)
			: base("BudgetSfMappingCountryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mcnId">PK value for BudgetSfMappingCountry which data should be fetched into this BudgetSfMappingCountry object</param>
		public BudgetSfMappingCountryEntity(System.String mcnId)
			: base("BudgetSfMappingCountryEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, not fetched; the entity still has to be loaded
			// through an adapter.
			this.McnId = mcnId;
		}

		/// <summary> CTor</summary>
		/// <param name="mcnId">PK value for BudgetSfMappingCountry which data should be fetched into this BudgetSfMappingCountry object</param>
		/// <param name="validator">The custom validator object for this BudgetSfMappingCountryEntity</param>
		public BudgetSfMappingCountryEntity(System.String mcnId, IValidator validator)
			: base("BudgetSfMappingCountryEntity")
		{
			InitClassEmpty(validator, null);
			this.McnId = mcnId;
		}


		/// <summary> Private CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfMappingCountryEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Related entities are read back only when serialization is not in Fast mode, matching
			// GetObjectData, which writes them under the same condition; the two must stay in step
			// or the keys will be missing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetSfCountry = (BudgetSfCountryEntity)info.GetValue("_budgetSfCountry", typeof(BudgetSfCountryEntity));
				if(this._budgetSfCountry!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to each
					// related entity is restored by hand here.
					this._budgetSfCountry.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(this._country!=null)
				{
					this._country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
				
				// Perform any mapping required for deserialization.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Fix up the FK fields involved in the RelationType.ManyToOne specific relation this entity is involved in. The current values of the fields
		/// in the related entity are copied over into the related FieldInfo objects of this entity. Only performs changes on fields which are not dirty in this entity.</summary>
		/// <param name="fieldIndex">Index of the field to start the seek from</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetSfMappingCountryFieldIndex)fieldIndex)
			{
				case BudgetSfMappingCountryFieldIndex.BcnId:
					// A change to the BcnId foreign key drops the loaded BudgetSfCountry so the
					// navigator cannot point at a record the key no longer names; the key itself
					// is kept because resetFKFields is false.
					DesetupSyncBudgetSfCountry(true, false);
					break;
				// Same rule for CntId and the loaded Country.
				case BudgetSfMappingCountryFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Will set the entity property with name propertyName to the value of parameter entity using the specific setter logic as defined in the partial class.
		/// This method is used when the property passed is not available in the class, but in a sub-class. Will otherwise behave the same as SetRelatedEntityProperty on a standard type.
		/// </summary>
		/// <param name="propertyName">Name of the property which has to be set. This is never a property on this type, but always on a sub-class type in the hierarchy.</param>
		/// <param name="entity">Entity to set. If null is passed, the related entity property should be set to null</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfCountry":
					this.BudgetSfCountry = (BudgetSfCountryEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations this type has for the field specified with methods of type INavigationProperty</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations this type has for the field specified with methods of type INavigationProperty</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfCountry":
					toReturn.Add(Relations.BudgetSfCountryEntityUsingBcnId);
					break;
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if according to the given argument one-way relationship property should be checked</summary>
		/// <param name="propertyName">Name of the PropertyChanged event</param>
		/// <returns>true if the relationship property has to checked</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Performs the resync of the related entity according to the loaded fields described in the relation. This method calls the SetupSyncRelatedEntity()
		/// method with the correct values.</summary>
		/// <param name="relatedEntity">Instance of entity that is related to this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation it should perform the resync for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfCountry":
					SetupSyncBudgetSfCountry(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related data to this entity in the private member with the name specified with 'fieldName'. If the related entity
		/// knows its related data (so a 1:1), this data is cleared as well</summary>
		/// <param name="relatedEntity">Instance of the entity which is related to this entity through the relation indicated by 'propertyName'</param>
		/// <param name="fieldName">Name of the field which points to the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfCountry":
					// When the relation is removed from the other side, the foreign key field is
					// reset too, unlike a direct key change.
					DesetupSyncBudgetSfCountry(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on.</summary>
		/// <returns>List with all entities this entity depends on, i.e. this entity has FK's towards.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity.</summary>
		/// <returns>List with all entities that depend on this entity, i.e. have FK's towards this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The two referenced records count as dependents here, while the list of entities this
			// one depends on is empty; the persistence order follows from these lists.
			if(this._budgetSfCountry!=null)
			{
				toReturn.Add(this._budgetSfCountry);
			}
			if(this._country!=null)
			{
				toReturn.Add(this._country);
			}
			return toReturn;
		}

		/// <summary>Gets a list with all the EntityCollections related to this entity.</summary>
		/// <returns>a list with all the entitycollections which hold entities related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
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
				// An entity marked for deletion serializes null for its related entities, so the
				// deleted record does not drag its graph along.
				info.AddValue("_budgetSfCountry", (!this.MarkedForDeletion?_budgetSfCountry:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfMappingCountryRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, where the related data is nested below this object, but is not a member of a Collection. (so where entity.RelatedData, but not entity.RelatedDataCollection"</summary>
		/// <returns>Dictionary with per name a the related nested entity, which are all related entities related to this entity where the relation is 1:1 or n:1. May be empty but will never be null.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present, with null for a related entity not loaded, so
			// readers must check for null rather than key presence.
			toReturn.Add("BudgetSfCountry", this._budgetSfCountry);
			toReturn.Add("Country", this._country);
			return toReturn;
		}

		/// <summary> Creates a new IEntityFactory2 instance.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingCountryEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue"> The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue"> The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns> true if any entity collections are populated; otherwise, false.</returns> 
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue"> The collections queue.</param>
		/// <param name="requiredQueue"> The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which holds the objects necessary to fetch the related entity of type 'BudgetSfCountry'.</summary>
		/// <returns>a bucket object holding all filters/info necessary for the related entity which can be fetched through the relation specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current BcnId; when BcnId is null the comparison value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfCountryFields.BcnId, null, ComparisonOperator.Equal, this.BcnId));
			return bucket;
		}

		/// <summary>Returns an IRelationPredicateBucket object which holds the objects necessary to fetch the related entity of type 'Country'.</summary>
		/// <returns>a bucket object holding all filters/info necessary for the related entity which can be fetched through the relation specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary>Returns the Dictionary with custom properties applicable to this specific Entity, which are in addition of the ones defined on the Entity
		 /// customized top-level Entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return BudgetSfMappingCountryEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties Dictionary of FieldCustomProperty dictionaries, which are applicable to this specific Entity, which are in addition of the ones defined on the Entity
		 /// customized top-level Entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return BudgetSfMappingCountryEntity.FieldsCustomProperties;}
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfMappingCountryRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetSfMappingCountryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetSfCountry' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfCountry
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// "BudgetSfCountry"; renaming that case would make this throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfCountryEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfCountry")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfCountryEntity, 0, null, null, null, null, "BudgetSfCountry", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Country' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The BcnId property of the Entity BudgetSfMappingCountry</summary>
		public virtual System.String BcnId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCountryFieldIndex.BcnId, true); }
			set	{ SetValue((int)BudgetSfMappingCountryFieldIndex.BcnId, value); }
		}

		/// <summary> The CntId property of the Entity BudgetSfMappingCountry</summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCountryFieldIndex.CntId, true); }
			set	{ SetValue((int)BudgetSfMappingCountryFieldIndex.CntId, value); }
		}

		/// <summary> The McnCreatedBy property of the Entity BudgetSfMappingCountry</summary>
		public virtual System.String McnCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCountryFieldIndex.McnCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingCountryFieldIndex.McnCreatedBy, value); }
		}

		/// <summary> The McnCreatedOn property of the Entity BudgetSfMappingCountry</summary>
		public virtual Nullable<System.DateTime> McnCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfMappingCountryFieldIndex.McnCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingCountryFieldIndex.McnCreatedOn, value); }
		}

		/// <summary> The McnId property of the Entity BudgetSfMappingCountry</summary>
		public virtual System.String McnId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCountryFieldIndex.McnId, true); }
			set	{ SetValue((int)BudgetSfMappingCountryFieldIndex.McnId, value); }
		}

		/// <summary> The McnUpdatedBy property of the Entity BudgetSfMappingCountry</summary>
		public virtual System.String McnUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingCountryFieldIndex.McnUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingCountryFieldIndex.McnUpdatedBy, value); }
		}

		/// <summary> The McnUpdatedOn property of the Entity BudgetSfMappingCountry</summary>
		public virtual Nullable<System.DateTime> McnUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSfMappingCountryFieldIndex.McnUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingCountryFieldIndex.McnUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetSfMappingCountry</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMappingCountryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMappingCountryFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'BudgetSfCountryEntity'.</summary>
		[Browsable(false)]
		public virtual BudgetSfCountryEntity BudgetSfCountry
		{
			get { return _budgetSfCountry; }
			set
			{
				// During deserialization the navigator is wired directly, without the
				// back-reference and key sync done by SetSingleRelatedEntityNavigator, since the
				// graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetSfCountry(value);
				}
				else
				{
					// The related collection is named "BudgetSfMappingCountries"; that name must
					// match the property on the related entity or the reverse side is not kept in
					// step.
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingCountries", "BudgetSfCountry", _budgetSfCountry, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CountryEntity'.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingCountries", "Country", _country, true); 
				}
			}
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
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingCountryEntity; }
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			// Each field gets its own empty dictionary; the keys must match the field names
			// exactly or per-field lookups will miss.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McnCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McnCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("McnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _budgetSfCountry</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetSfCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetSfCountry, new PropertyChangedEventHandler( OnBudgetSfCountryPropertyChanged ), "BudgetSfCountry", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCountryRelations.BudgetSfCountryEntityUsingBcnIdStatic, true, signalRelatedEntity, "BudgetSfMappingCountries", resetFKFields, new int[] { (int)BudgetSfMappingCountryFieldIndex.BcnId } );		
			_budgetSfCountry = null;
		}
		
		/// <summary> setups the sync logic for member _budgetSfCountry</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetSfCountry(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op; a different instance first unhooks the
			// old one and resets BcnId before the new one is attached.
			if(_budgetSfCountry!=relatedEntity)
			{		
				DesetupSyncBudgetSfCountry(true, true);
				_budgetSfCountry = (BudgetSfCountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetSfCountry, new PropertyChangedEventHandler( OnBudgetSfCountryPropertyChanged ), "BudgetSfCountry", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCountryRelations.BudgetSfCountryEntityUsingBcnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent from the related entity BudgetSfCountry. In case of a termination of the relation between the two entities, the current instance is removed from the entity received from</summary>
		/// <param name="sender">The object which sent the notification</param>
		/// <param name="e">PropertyChangedEventArgs instance. Contains the property name of the property which changed its value.</param>
		private void OnBudgetSfCountryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCountryRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "BudgetSfMappingCountries", resetFKFields, new int[] { (int)BudgetSfMappingCountryFieldIndex.CntId } );		
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country!=relatedEntity)
			{		
				// Unhooks the previous Country and resets CntId before the new instance is
				// attached.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingCountryRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are sent from the related entity Country. In case of a termination of the relation between the two entities, the current instance is removed from the entity received from</summary>
		/// <param name="sender">The object which sent the notification</param>
		/// <param name="e">PropertyChangedEventArgs instance. Contains the property name of the property which changed its value.</param>
		private void OnCountryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfMappingCountryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Fields passed in are used as they are; only when none are given is a fresh set
			// created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			InitClassMembers();

			

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPostInit
	
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.
		/// Mainly used by Dataaccess adapter to set fields/columns to specific values, like CreatedDate etc. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion

		
		#region Custom Entity code

		/// <summary> Will be raised when the validity of the Entity changes </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary> Saves a flag indicating the Entity is IsValidEntity </summary>
		public bool IsValidEntity 
		{
			get {return _isValid;}
			set
			{
				// The event is raised only on a real change, so repeated validation with the same
				// outcome does not notify listeners again.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Keyed by field name; each rule returns an error message, or null or empty when the field
		/// is valid. No rule is added in this class, so by default validation only reflects errors
		/// already on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Allows developers to implement their own validation framework to validate their domain objects. 
		/// </summary>
		public bool ValidateThis()
		{
			// Rules run in dictionary order and every failing rule records its error, so one
			// failure does not hide later ones; a rule returning null or empty counts as passing.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is set without clearing the others, so errors set earlier stay in
					// place and can still fail this check.
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all field errors on the entity, not only those raised by
			// these rules, so an error set elsewhere also blocks the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			// The service locator is asked once per save; a missing IContextUserService
			// registration makes this throw before any audit field or validation runs, so the save
			// aborts.
			var ctx = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, not by index, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped; for this entity that is
			// McnCreatedBy, McnCreatedOn, McnUpdatedBy and McnUpdatedOn.
			foreach (var fld in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so an update keeps the
				// original creator and creation time.
				if (IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// protect against delegate not having been set in the BootStrapper
						if (ctx.GetCurrentUser().UserId != null)
						{
							Fields[fld].CurrentValue = ctx.GetCurrentUser().UserId;
						}
					}

					if (fld.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[fld].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, including the first insert, so a new
				// record gets matching created and updated values.
				if (fld.EndsWith("UpdatedBy"))
				{
					// protect against delegate not having been set in the BootStrapper
					if (ctx.GetCurrentUser().UserId != null)
					{
						Fields[fld].CurrentValue = ctx.GetCurrentUser().UserId;
					}
				}
				if (fld.EndsWith("UpdatedOn"))
				{
					Fields[fld].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Used to indicate if the created and updated audit fields need auto-updating on this entity
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// This method is an override for the OnBeforeEntitySave. This method is used to update and store audit data on the entity.
		/// It also unpacks the full entity exception message and spits it out.
		/// </summary>		
		protected override void OnBeforeEntitySave()
		{
			// Order matters here: audit fields are set before validation, so rules may see the
			// stamped values, and the key is generated only after validation passes.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's own audit values are saved unchanged.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws before the primary key is generated, so a rejected new
			// entity keeps a null key.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// Each field's error is placed on its own line after the fixed message; if the
				// error map is null the message ends with no detail.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					sb, this);
			}

			if (IsNew)
			{
				// A key is generated only for a single-column string primary key that is still
				// null; composite, non-string or already assigned keys are left alone, and an
				// empty string counts as assigned.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						IPrimaryKeyGenerator p = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides per entity whether this type uses the standard
						// identifier; if it says no, the key stays null and the save goes ahead
						// without one.
						if (p.IsEvraToStandardIdentifier(this))
							PrimaryKeyFields[0].CurrentValue = p.GeneratePrimaryKey(this);
					}
			}
		}

		/// <summary>
		/// This method can be used by code in the partial CommonEntity class to set an enitity field error on a related entity's field, so the serverside and clientside validation gets
		/// triggered the moment it is done on this entity. 
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The property change is raised right after the error is set so bound clients refresh
			// the error display for that field.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion
		
		#region "Included code"
		
		/// <summary>Provides strings which are the names of the members of this entity class. Used by e.g. GetMemberValue</summary>
		public static class MemberNames
		{
			///<summary>Member name BudgetSfCountry.</summary>
			public static readonly string BudgetSfCountry = "BudgetSfCountry";
			///<summary>Member name Country.</summary>
			public static readonly string Country = "Country";
		}
		#endregion
	}
}
