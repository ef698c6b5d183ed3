namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'SeaRuleRegionCoastCountry'.<br/><br/></summary>
	[Serializable]
	public class SeaRuleRegionCoastCountryEntity : CommonEntityBase
		
	{
		private CountryEntity _country;
		private SeaRuleRegionEntity _seaRuleRegion;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static SeaRuleRegionCoastCountryEntity()
		{ SetupCustomPropertyHashtables(); }

		#region Class Constructors
		
		/// <summary>Initializes a new instance of the <see cref="SeaRuleRegionCoastCountryEntity"/> class.</summary>
		public SeaRuleRegionCoastCountryEntity() : base("SeaRuleRegionCoastCountryEntity")
		{
			// A new entity starts with freshly created fields and no validator.
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="SeaRuleRegionCoastCountryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SeaRuleRegionCoastCountryEntity(IEntityFields2 fields) : base("SeaRuleRegionCoastCountryEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="SeaRuleRegionCoastCountryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SeaRuleRegionCoastCountryEntity</param>
		public SeaRuleRegionCoastCountryEntity(IValidator validator) : base("SeaRuleRegionCoastCountryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="SeaRuleRegionCoastCountryEntity"/> class.</summary>
		/// <param name="rccId">PK value for SeaRuleRegionCoastCountry which data should be fetched into this SeaRuleRegionCoastCountry object</param>
		public SeaRuleRegionCoastCountryEntity(System.String rccId) : base("SeaRuleRegionCoastCountryEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only assigns RccId. It does not fetch the row.
			this.RccId = rccId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="SeaRuleRegionCoastCountryEntity"/> class.</summary>
		/// <param name="rccId">PK value for SeaRuleRegionCoastCountry which data should be fetched into this SeaRuleRegionCoastCountry object</param>		/// <param name="validator">The custom validator object for this SeaRuleRegionCoastCountryEntity</param>
		public SeaRuleRegionCoastCountryEntity(System.String rccId, IValidator validator) : base("SeaRuleRegionCoastCountryEntity")
		{
			InitClassEmpty(validator, null);
			this.RccId = rccId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SeaRuleRegionCoastCountryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Must mirror GetObjectData. With Fast optimization the related entities are not
			// written, so they are not read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					// Reattaches the after-save handler to each restored related entity, since the
					// restored references need the same subscription a live link has.
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_seaRuleRegion = (SeaRuleRegionEntity)info.GetValue("_seaRuleRegion", typeof(SeaRuleRegionEntity));
				if(_seaRuleRegion!=null)
				{
					_seaRuleRegion.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Called only on the non-Fast path, after both related references have been
				// restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A directly assigned foreign key field drops the cached related entity that no longer
			// matches it. The related entity is signalled, but the FK just set is not reset.
			switch((SeaRuleRegionCoastCountryFieldIndex)fieldIndex)
			{
				case SeaRuleRegionCoastCountryFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case SeaRuleRegionCoastCountryFieldIndex.SrrId:
					DesetupSyncSeaRuleRegion(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "SeaRuleRegion":
					this.SeaRuleRegion = (SeaRuleRegionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations corresponding to the passed field and returns them, if any. Applicable only to fields which represent foreign keys</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with the relations corresponding to the field, or an empty collection if not found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations corresponding to the passed field and returns them, if any. Applicable only to fields which represent foreign keys</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>RelationCollection with the relations corresponding to the field, or an empty collection if not found</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				case "SeaRuleRegion":
					toReturn.Add(Relations.SeaRuleRegionEntityUsingSrrId);
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations of the entity has a particular relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if a particular relation is found in the relation collection, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so for a null name the answer comes from the base
			// alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "SeaRuleRegion":
					SetupSyncSeaRuleRegion(relatedEntity);
					break;
			
				default:
					break;
			}
		}

		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Country":
					// Called when the related side removes the link. The FK field is cleared, and
					// the related entity is not signalled back, which avoids a round trip between
					// the two sides.
					DesetupSyncCountry(false, true);
					break;
				case "SeaRuleRegion":
					DesetupSyncSeaRuleRegion(false, true);
					break;
			
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity, thus entities having FK(s) pointing to this entity</summary>
		/// <returns>List with entities depending on this entity, or empty list if there are no depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity by FK, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity depends on, thus entities this entity has FK(s) to</summary>
		/// <returns>List with entities this entity depends on, or empty list if there are no entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists only the related entities already loaded. A null reference is skipped, not
			// fetched.
			List<IEntity2> toReturn = new List<IEntity2>();
						
			// m:1 relation instances
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_seaRuleRegion!=null)
			{
				toReturn.Add(_seaRuleRegion);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collections this entity has stored as member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List <IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Performs custom serialization by adding all known member variables to the SerializationInfo object passed.</summary>
		/// <param name="info">SerializationInfo object to add the values to.</param>
		/// <param name="context">Streaming context with serialization information.</param>
		/// <remarks>Should not be used directly, is a serialization routine.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related references as null, so the
				// links are not carried across with it.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_seaRuleRegion", (!this.MarkedForDeletion?_seaRuleRegion:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the SeaRuleRegionCoastCountryEntity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SeaRuleRegionCoastCountryRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Country' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CntId value, so it follows the FK even when no Country
			// instance is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'SeaRuleRegion' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Built from the current SrrId value, independent of any loaded region.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SeaRuleRegionFields.SrrId, null, ComparisonOperator.Equal, this.SrrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionCoastCountryEntityFactory));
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
			toReturn.Add("Country", _country);
			toReturn.Add("SeaRuleRegion", _seaRuleRegion);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so custom properties for one field cannot
			// leak into another.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrrId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK index list limits resetting to CntId. Links on "SeaRuleRegionCoastCountries"
			// on the country side are updated when signalled.
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticSeaRuleRegionCoastCountryRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "SeaRuleRegionCoastCountries", resetFKFields, new int[] { (int)SeaRuleRegionCoastCountryFieldIndex.CntId } );
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance does nothing, so the existing link and its FK value
			// are not torn down and rebuilt.
			if(_country!=relatedEntity)
			{
				// The old link is removed first, with its FK reset, so the previous country never
				// stays attached alongside the new one.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticSeaRuleRegionCoastCountryRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _seaRuleRegion</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSeaRuleRegion(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only SrrId is reset for this relation.
			this.PerformDesetupSyncRelatedEntity( _seaRuleRegion, new PropertyChangedEventHandler( OnSeaRuleRegionPropertyChanged ), "SeaRuleRegion", StaticSeaRuleRegionCoastCountryRelations.SeaRuleRegionEntityUsingSrrIdStatic, true, signalRelatedEntity, "SeaRuleRegionCoastCountries", resetFKFields, new int[] { (int)SeaRuleRegionCoastCountryFieldIndex.SrrId } );
			_seaRuleRegion = null;
		}
		
		/// <summary> setups the sync logic for member _seaRuleRegion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSeaRuleRegion(IEntityCore relatedEntity)
		{
			// Same rule as for Country: an identical instance is ignored.
			if(_seaRuleRegion!=relatedEntity)
			{
				// Detaches the previous region and resets SrrId before the new region is attached.
				DesetupSyncSeaRuleRegion(true, true);
				_seaRuleRegion = (SeaRuleRegionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _seaRuleRegion, new PropertyChangedEventHandler( OnSeaRuleRegionPropertyChanged ), "SeaRuleRegion", StaticSeaRuleRegionCoastCountryRelations.SeaRuleRegionEntityUsingSrrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSeaRuleRegionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SeaRuleRegionCoastCountryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Only a null argument creates a fresh field
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>
		/// Gets Supported Static Relations of type SeaRuleRegionCoastCountryRelations
		/// </summary>
		public static SeaRuleRegionCoastCountryRelations Relations { get {return new SeaRuleRegionCoastCountryRelations();}}
		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary>
		/// Gets prefetch path element for Country entity
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCountry { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionCoastCountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }
		/// <summary>
		/// Gets prefetch path element for SeaRuleRegion entity
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegion { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionCoastCountryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionEntity, 0, null, null, null, null, "SeaRuleRegion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }
		/// <summary>
		/// The custom properties for the type of this entity instance.
		/// </summary>
		/// <remarks>Used by the property CustomProperties.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore()] 
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return SeaRuleRegionCoastCountryEntity.CustomProperties;} }
		
		/// <summary>
		/// The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (key) a hashtable of name-value pairs. 
		/// </summary>
		static public Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary>
		/// The custom properties for the fields of the type of this entity instance.
		/// </summary>
		/// <remarks>Used by the property FieldsCustomProperties.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore] 
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SeaRuleRegionCoastCountryEntity.FieldsCustomProperties;} }

		/// <summary>The CntId property of the Entity SeaRuleRegionCoastCountry<br/><br/></summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoastCountryFieldIndex.CntId, true); }
			set	{ SetValue((int)SeaRuleRegionCoastCountryFieldIndex.CntId, value); }
		}

		/// <summary>The RccCreatedBy property of the Entity SeaRuleRegionCoastCountry<br/><br/></summary>
		public virtual System.String RccCreatedBy
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccCreatedBy, true); }
			set	{ SetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccCreatedBy, value); }
		}

		/// <summary>The RccCreatedOn property of the Entity SeaRuleRegionCoastCountry<br/><br/></summary>
		public virtual System.DateTime RccCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccCreatedOn, true); }
			set	{ SetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccCreatedOn, value); }
		}

		/// <summary>The RccDeleted property of the Entity SeaRuleRegionCoastCountry<br/><br/></summary>
		public virtual Nullable<System.Boolean> RccDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccDeleted, false); }
			set	{ SetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccDeleted, value); }
		}

		/// <summary>The RccId property of the Entity SeaRuleRegionCoastCountry<br/><br/></summary>
		public virtual System.String RccId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccId, true); }
			set	{ SetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccId, value); }
		}

		/// <summary>The RccUpdatedBy property of the Entity SeaRuleRegionCoastCountry<br/><br/></summary>
		public virtual System.String RccUpdatedBy
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccUpdatedBy, true); }
			set	{ SetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccUpdatedBy, value); }
		}

		/// <summary>The RccUpdatedOn property of the Entity SeaRuleRegionCoastCountry<br/><br/></summary>
		public virtual System.DateTime RccUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccUpdatedOn, true); }
			set	{ SetValue((int)SeaRuleRegionCoastCountryFieldIndex.RccUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity SeaRuleRegionCoastCountry<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SeaRuleRegionCoastCountryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SeaRuleRegionCoastCountryFieldIndex.Rowguid, value); }
		}

		/// <summary>The SrrId property of the Entity SeaRuleRegionCoastCountry<br/><br/></summary>
		public virtual System.String SrrId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoastCountryFieldIndex.SrrId, true); }
			set	{ SetValue((int)SeaRuleRegionCoastCountryFieldIndex.SrrId, value); }
		}

		/// <summary>The Country property of this entity. Shortcut for navigating to Country in one line.</summary><remarks>This property is a convenience shortcut for a set of methods to navigate to Country in one line.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				// While deserializing, the link is wired directly without notifying the related
				// entity. The other side is being restored from the same stream.
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SeaRuleRegionCoastCountries", "Country", _country, true); 
				}
			}
		}

		/// <summary>The SeaRuleRegion property of this entity. Shortcut for navigating to SeaRuleRegion in one line.</summary><remarks>This property is a convenience shortcut for a set of methods to navigate to SeaRuleRegion in one line.</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual SeaRuleRegionEntity SeaRuleRegion
		{
			get { return _seaRuleRegion; }
			set
			{
				// Same deserialization shortcut as Country.
				if(this.IsDeserializing)
				{
					SetupSyncSeaRuleRegion(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "SeaRuleRegionCoastCountries", "SeaRuleRegion", _seaRuleRegion, true); 
				}
			}
		}

		/// <summary>The inheritance hierarchy type this entity belongs to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this Entity is a subtype, false if it isn't</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>The EntityType this entity represents.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionCoastCountryEntity; } }
		#endregion

		#region Custom Entity event handlers

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when validity actually flips. Repeating the same
                // value raises nothing.
                var sholdRaise = _isValid != value;
                _isValid = value;
                if (ValidationChanged != null && sholdRaise)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null/empty when the value
		/// is acceptable.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Runs every registered rule. A rule that returns null or an empty string counts as
        /// passing. A failing rule records its message as the error for the field named by its key
        /// and raises PropertyChanged for that field. Passing rules do not clear errors recorded
        /// earlier.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var kvp in _validationRules)
            {
                var result = kvp.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(kvp.Key, result, false);
                    OnPropertyChanged(kvp.Key);
                }
            }
            // Validity is judged from all per-field errors held by the entity, not only those
            // produced by the rules above. Errors added through SetRelatedEntityFieldError
            // therefore also block saving. With no rules and no errors the entity is valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

		/// <summary>
		/// Fills audit stamps by field-name suffix rather than by fixed field. Here that means
		/// RccCreatedBy, RccCreatedOn, RccUpdatedBy and RccUpdatedOn. Any other field ending in one
		/// of these suffixes would be stamped as well.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save, so a new entity gets both pairs.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the existing CreatedBy value in place
						// rather than overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local time from DateTime.Now, not UTC, for both the created and
						// updated stamps.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps the previous UpdatedBy value.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before the entity is persisted, in a fixed order. Audit stamps are applied first,
        /// so validation sees the final field values. Validation then throws before any key is
        /// generated, so an invalid new entity never receives a generated primary key. Key
        /// generation comes last and only fills a key that is still missing.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing leaves the Created and Updated fields exactly as the
			// caller set them. This includes leaving them unset on a new entity.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
            // If validation fails, the save is aborted with an exception. The message lists every
            // per-field error text, each on its own line after the fixed heading.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    sb.ToString(), this);
            }

			// Generates a key only when all of these hold: the entity is new, it has exactly one
			// primary key field, that field is a string, and its value is still null. A composite
			// key, a non-string key or a key already set by the caller is left untouched.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue==null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier form. If it declines, the key stays null and the save
							// goes ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// Records an error against a field from outside the rule set and notifies bindings. The
        /// error stays until it is cleared through the base error handling, and it makes
        /// ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Names used as relation keys in the switches above. They must stay equal to the literals
        /// used there.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string Country = "Country";
            public static readonly string SeaRuleRegion = "SeaRuleRegion";
        }
        #endregion
    }
}
