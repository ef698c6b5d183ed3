namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMLandingFormBasket'.<br/><br/></summary>
	[System.Serializable]
	public class PPMLandingFormBasketEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookupReason;
		private PpmAttributeLookupEntity _ppmAttributeLookupSource;
		private PpmAttributeLookupEntity _ppmAttributeLookupStatus;
		private PpmAttributeLookupEntity _ppmAttributeLookupUisource;
		private PpmInventoryLocationEntity _ppmInventoryLocation;
		private PPMLandingFormItemEntity _pPMLandingFormItem;
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules
            = new System.Collections.Generic.Dictionary<string, System.Func<string>>();


        #region Class Constructors
		static PPMLandingFormBasketEntity()
		{
			SetupCustomPropertyHashtables();
		}
		

		/// <summary>Initializes a new instance of the <see cref="PPMLandingFormBasketEntity"/> class.</summary>
		public PPMLandingFormBasketEntity() : base("PPMLandingFormBasketEntity")
		{
			InitClassEmpty(null, null);
		}
				

		/// <summary>Initializes a new instance of the <see cref="PPMLandingFormBasketEntity"/> class using a SelfServicing Fields object.</summary>
		/// <param name="fields">Fields object to use for this entity, instead of creating a default fields object.</param>
		public PPMLandingFormBasketEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PPMLandingFormBasketEntity")
		{
			InitClassEmpty(null, fields);
		}
				

		/// <summary>Initializes a new instance of the <see cref="PPMLandingFormBasketEntity"/> class using a SelfServicing Validator.</summary>
		/// <param name="validator">The validator object for this PPMLandingFormBasketEntity</param>
		public PPMLandingFormBasketEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PPMLandingFormBasketEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PPMLandingFormBasketEntity"/> class.</summary>
		/// <param name="lfbId">PK value for PPMLandingFormBasket which data should be fetched into this PPMLandingFormBasket object</param>
		public PPMLandingFormBasketEntity(System.String lfbId) : base("PPMLandingFormBasketEntity")
		{
			InitClassEmpty(null, null);
			this.LfbId = lfbId;
		}

		/// <summary>Initializes a new instance of the <see cref="PPMLandingFormBasketEntity"/> class.</summary>
		/// <param name="lfbId">PK value for PPMLandingFormBasket which data should be fetched into this PPMLandingFormBasket object</param>
		/// <param name="validator">The custom validator object for this PPMLandingFormBasketEntity</param>
		public PPMLandingFormBasketEntity(System.String lfbId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PPMLandingFormBasketEntity")
		{
			InitClassEmpty(validator, null);
			this.LfbId = lfbId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected PPMLandingFormBasketEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules
				= new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				return;
			}
			_ppmAttributeLookupReason = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupReason", typeof(PpmAttributeLookupEntity));
			if(_ppmAttributeLookupReason!=null)
			{
				_ppmAttributeLookupReason.AfterSave += OnEntityAfterSave;
			}
			_ppmAttributeLookupSource = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupSource", typeof(PpmAttributeLookupEntity));
			if(_ppmAttributeLookupSource!=null)
			{
				_ppmAttributeLookupSource.AfterSave += OnEntityAfterSave;
			}
			_ppmAttributeLookupStatus = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupStatus", typeof(PpmAttributeLookupEntity));
			if(_ppmAttributeLookupStatus!=null)
			{
				_ppmAttributeLookupStatus.AfterSave += OnEntityAfterSave;
			}
			_ppmAttributeLookupUisource = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupUisource", typeof(PpmAttributeLookupEntity));
			if(_ppmAttributeLookupUisource!=null)
			{
				_ppmAttributeLookupUisource.AfterSave += OnEntityAfterSave;
			}
			_ppmInventoryLocation = (PpmInventoryLocationEntity)info.GetValue("_ppmInventoryLocation", typeof(PpmInventoryLocationEntity));
			if(_ppmInventoryLocation!=null)
			{
				_ppmInventoryLocation.AfterSave += OnEntityAfterSave;
			}
			_pPMLandingFormItem = (PPMLandingFormItemEntity)info.GetValue("_pPMLandingFormItem", typeof(PPMLandingFormItemEntity));
			if(_pPMLandingFormItem!=null)
			{
				_pPMLandingFormItem.AfterSave += OnEntityAfterSave;
			}
			_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			if(_vessel!=null)
			{
				_vessel.AfterSave += OnEntityAfterSave;
			}

			base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
		}

		#endregion
		
		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PPMLandingFormBasketFieldIndex)fieldIndex)
			{
				case PPMLandingFormBasketFieldIndex.LfiId:
					DesetupSyncPPMLandingFormItem(true, false);
					break;
				case PPMLandingFormBasketFieldIndex.MlaIdReason:
					DesetupSyncPpmAttributeLookupReason(true, false);
					break;
				case PPMLandingFormBasketFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookupSource(true, false);
					break;
				case PPMLandingFormBasketFieldIndex.MlaIdStatus:
					DesetupSyncPpmAttributeLookupStatus(true, false);
					break;
				case PPMLandingFormBasketFieldIndex.MlaIdUisource:
					DesetupSyncPpmAttributeLookupUisource(true, false);
					break;
				case PPMLandingFormBasketFieldIndex.PilId:
					DesetupSyncPpmInventoryLocation(true, false);
					break;
				case PPMLandingFormBasketFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookupReason":
					PpmAttributeLookupReason = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupSource":
					PpmAttributeLookupSource = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupStatus":
					PpmAttributeLookupStatus = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupUisource":
					PpmAttributeLookupUisource = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmInventoryLocation":
					PpmInventoryLocation = (PpmInventoryLocationEntity)entity;
					break;
				case "PPMLandingFormItem":
					PPMLandingFormItem = (PPMLandingFormItemEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a private setter so we're sure we're only setting relations allowed for both this entity and related entity</summary>
		/// <param name="fieldName">Name of the relation.</param>
		/// <returns>Collection of relations for the field specified by the parameter</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a private setter so we're sure we're only setting relations allowed for both this entity and related entity</summary>
		/// <param name="fieldName">Name of the relation.</param>
		/// <returns>Collection of relations for the field specified by the parameter</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookupReason":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdReason);
					break;
				case "PpmAttributeLookupSource":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmAttributeLookupStatus":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdStatus);
					break;
				case "PpmAttributeLookupUisource":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdUisource);
					break;
				case "PpmInventoryLocation":
					toReturn.Add(Relations.PpmInventoryLocationEntityUsingPilId);
					break;
				case "PPMLandingFormItem":
					toReturn.Add(Relations.PPMLandingFormItemEntityUsingLfiId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is one sided / single sided (so no bi-directional mapping is present), false otherwise (and for non-relation properties)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets up the sync with the related entity which maps on the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which mapping to look for and set the relation with the related entity.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookupReason":
					SetupSyncPpmAttributeLookupReason(relatedEntity);
					break;
				case "PpmAttributeLookupSource":
					SetupSyncPpmAttributeLookupSource(relatedEntity);
					break;
				case "PpmAttributeLookupStatus":
					SetupSyncPpmAttributeLookupStatus(relatedEntity);
					break;
				case "PpmAttributeLookupUisource":
					SetupSyncPpmAttributeLookupUisource(relatedEntity);
					break;
				case "PpmInventoryLocation":
					SetupSyncPpmInventoryLocation(relatedEntity);
					break;
				case "PPMLandingFormItem":
					SetupSyncPPMLandingFormItem(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which maps on the fieldname specified and clears the active sync setup for it.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which mapping to look for and unset the relation with the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the methods which perform a manual cleanup for 1:m environments. This should only be done when the call is made from
		/// the related entity itself, to avoid recursive calls. In that case we assume the entity is already correctly removed from the data structure doing the 1:m linkup.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookupReason":
					DesetupSyncPpmAttributeLookupReason(false, true);
					break;
				case "PpmAttributeLookupSource":
					DesetupSyncPpmAttributeLookupSource(false, true);
					break;
				case "PpmAttributeLookupStatus":
					DesetupSyncPpmAttributeLookupStatus(false, true);
					break;
				case "PpmAttributeLookupUisource":
					DesetupSyncPpmAttributeLookupUisource(false, true);
					break;
				case "PpmInventoryLocation":
					DesetupSyncPpmInventoryLocation(false, true);
					break;
				case "PPMLandingFormItem":
					DesetupSyncPPMLandingFormItem(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the entities which depend on this entity.</summary>
		/// <returns>The depending related entities; none for this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the related entities this entity depends on.</summary>
		/// <returns>The related entities which are set.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_ppmAttributeLookupReason!=null)
			{
				toReturn.Add(_ppmAttributeLookupReason);
			}
			if(_ppmAttributeLookupSource!=null)
			{
				toReturn.Add(_ppmAttributeLookupSource);
			}
			if(_ppmAttributeLookupStatus!=null)
			{
				toReturn.Add(_ppmAttributeLookupStatus);
			}
			if(_ppmAttributeLookupUisource!=null)
			{
				toReturn.Add(_ppmAttributeLookupUisource);
			}
			if(_ppmInventoryLocation!=null)
			{
				toReturn.Add(_ppmInventoryLocation);
			}
			if(_pPMLandingFormItem!=null)
			{
				toReturn.Add(_pPMLandingFormItem);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary>Returns all the member entity collections, internal use.</summary>
		/// <returns>List with all the entity collections this entity has a relation with.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization code

		/// <summary>Gets the info for serialization using the serialization info and context specified.</summary>
		/// <param name="info">The serialization info object to use</param>
		/// <param name="context">The context object to use</param>
		#if !CF
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_ppmAttributeLookupReason", (!this.MarkedForDeletion?_ppmAttributeLookupReason:null));
				info.AddValue("_ppmAttributeLookupSource", (!this.MarkedForDeletion?_ppmAttributeLookupSource:null));
				info.AddValue("_ppmAttributeLookupStatus", (!this.MarkedForDeletion?_ppmAttributeLookupStatus:null));
				info.AddValue("_ppmAttributeLookupUisource", (!this.MarkedForDeletion?_ppmAttributeLookupUisource:null));
				info.AddValue("_ppmInventoryLocation", (!this.MarkedForDeletion?_ppmInventoryLocation:null));
				info.AddValue("_pPMLandingFormItem", (!this.MarkedForDeletion?_pPMLandingFormItem:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
            base.GetObjectData(info, context);
		}


		/// <summary>Returns the relations collection of all relations this entity has as N:1 opposite site (so where this entity is the 'N'). </summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			var toReturn = new RelationClasses.PPMLandingFormBasketRelations().GetAllRelations();
			return toReturn;
		}
		
		#endregion


		#region Class Property Declarations
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection so it can easily be used
		/// in queries. It will additionally add the fields of this entity to the preddicate bucket so the query will be easier</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookupReason()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdReason));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection so it can easily be used
		/// in queries. It will additionally add the fields of this entity to the preddicate bucket so the query will be easier</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookupSource()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection so it can easily be used
		/// in queries. It will additionally add the fields of this entity to the preddicate bucket so the query will be easier</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookupStatus()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdStatus));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection so it can easily be used
		/// in queries. It will additionally add the fields of this entity to the preddicate bucket so the query will be easier</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookupUisource()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdUisource));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection so it can easily be used
		/// in queries. It will additionally add the fields of this entity to the preddicate bucket so the query will be easier</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmInventoryLocation()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.PilId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PilId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection so it can easily be used
		/// in queries. It will additionally add the fields of this entity to the preddicate bucket so the query will be easier</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPPMLandingFormItem()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemFields.LfiId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.LfiId));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection so it can easily be used
		/// in queries. It will additionally add the fields of this entity to the preddicate bucket so the query will be easier</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookupReason", _ppmAttributeLookupReason);
			toReturn.Add("PpmAttributeLookupSource", _ppmAttributeLookupSource);
			toReturn.Add("PpmAttributeLookupStatus", _ppmAttributeLookupStatus);
			toReturn.Add("PpmAttributeLookupUisource", _ppmAttributeLookupUisource);
			toReturn.Add("PpmInventoryLocation", _ppmInventoryLocation);
			toReturn.Add("PPMLandingFormItem", _pPMLandingFormItem);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			string[] fieldNames = new string[] { "LfbCreatedBy", "LfbCreatedOn", "LfbId", "LfbIsDeleted", "LfbQuantity", "LfbReceiveApplicable", "LfbRemark", "LfbSourceId", "LfbUpdatedBy", "LfbUpdatedOn", "LfiId", "MlaIdReason", "MlaIdSource", "MlaIdStatus", "MlaIdUisource", "PilId", "Rowguid", "VesId" };
			foreach(string fieldName in fieldNames)
			{
				_fieldsCustomProperties.Add(fieldName, new System.Collections.Generic.Dictionary<string, string>());
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupReason(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmAttributeLookupReason, new System.ComponentModel.PropertyChangedEventHandler(OnPpmAttributeLookupReasonPropertyChanged), "PpmAttributeLookupReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmAttributeLookupEntityUsingMlaIdReasonStatic, true, signalRelatedEntity, "PpmlandingFormBasketsReason", resetFKFields, new int[] { (int)PPMLandingFormBasketFieldIndex.MlaIdReason });
			_ppmAttributeLookupReason = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookupReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupReason(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupReason!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookupReason(true, true);
				_ppmAttributeLookupReason = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmAttributeLookupReason, new System.ComponentModel.PropertyChangedEventHandler(OnPpmAttributeLookupReasonPropertyChanged), "PpmAttributeLookupReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmAttributeLookupEntityUsingMlaIdReasonStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupReasonPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupSource</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupSource(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmAttributeLookupSource, new System.ComponentModel.PropertyChangedEventHandler(OnPpmAttributeLookupSourcePropertyChanged), "PpmAttributeLookupSource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PpmlandingFormBasketsSource", resetFKFields, new int[] { (int)PPMLandingFormBasketFieldIndex.MlaIdSource });
			_ppmAttributeLookupSource = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookupSource</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupSource(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupSource!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookupSource(true, true);
				_ppmAttributeLookupSource = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmAttributeLookupSource, new System.ComponentModel.PropertyChangedEventHandler(OnPpmAttributeLookupSourcePropertyChanged), "PpmAttributeLookupSource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupSourcePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmAttributeLookupStatus, new System.ComponentModel.PropertyChangedEventHandler(OnPpmAttributeLookupStatusPropertyChanged), "PpmAttributeLookupStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, signalRelatedEntity, "PpmlandingFormBasketsStatus", resetFKFields, new int[] { (int)PPMLandingFormBasketFieldIndex.MlaIdStatus });
			_ppmAttributeLookupStatus = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookupStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupStatus(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupStatus!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookupStatus(true, true);
				_ppmAttributeLookupStatus = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmAttributeLookupStatus, new System.ComponentModel.PropertyChangedEventHandler(OnPpmAttributeLookupStatusPropertyChanged), "PpmAttributeLookupStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupStatusPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupUisource</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupUisource(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmAttributeLookupUisource, new System.ComponentModel.PropertyChangedEventHandler(OnPpmAttributeLookupUisourcePropertyChanged), "PpmAttributeLookupUisource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmAttributeLookupEntityUsingMlaIdUisourceStatic, true, signalRelatedEntity, "PpmlandingFormBasketsUisource", resetFKFields, new int[] { (int)PPMLandingFormBasketFieldIndex.MlaIdUisource });
			_ppmAttributeLookupUisource = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookupUisource</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupUisource(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupUisource!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookupUisource(true, true);
				_ppmAttributeLookupUisource = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmAttributeLookupUisource, new System.ComponentModel.PropertyChangedEventHandler(OnPpmAttributeLookupUisourcePropertyChanged), "PpmAttributeLookupUisource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmAttributeLookupEntityUsingMlaIdUisourceStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupUisourcePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmInventoryLocation</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmInventoryLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmInventoryLocation, new System.ComponentModel.PropertyChangedEventHandler(OnPpmInventoryLocationPropertyChanged), "PpmInventoryLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmInventoryLocationEntityUsingPilIdStatic, true, signalRelatedEntity, "PPMLandingFormBaskets", resetFKFields, new int[] { (int)PPMLandingFormBasketFieldIndex.PilId });
			_ppmInventoryLocation = null;
		}

		/// <summary> setups the sync logic for member _ppmInventoryLocation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmInventoryLocation(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmInventoryLocation!=relatedEntity)
			{
				DesetupSyncPpmInventoryLocation(true, true);
				_ppmInventoryLocation = (PpmInventoryLocationEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_ppmInventoryLocation, new System.ComponentModel.PropertyChangedEventHandler(OnPpmInventoryLocationPropertyChanged), "PpmInventoryLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PpmInventoryLocationEntityUsingPilIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmInventoryLocationPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pPMLandingFormItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPPMLandingFormItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pPMLandingFormItem, new System.ComponentModel.PropertyChangedEventHandler(OnPPMLandingFormItemPropertyChanged), "PPMLandingFormItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PPMLandingFormItemEntityUsingLfiIdStatic, true, signalRelatedEntity, "PPMLandingFormBaskets", resetFKFields, new int[] { (int)PPMLandingFormBasketFieldIndex.LfiId });
			_pPMLandingFormItem = null;
		}

		/// <summary> setups the sync logic for member _pPMLandingFormItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMLandingFormItem(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_pPMLandingFormItem!=relatedEntity)
			{
				DesetupSyncPPMLandingFormItem(true, true);
				_pPMLandingFormItem = (PPMLandingFormItemEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pPMLandingFormItem, new System.ComponentModel.PropertyChangedEventHandler(OnPPMLandingFormItemPropertyChanged), "PPMLandingFormItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.PPMLandingFormItemEntityUsingLfiIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPPMLandingFormItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new System.ComponentModel.PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMLandingFormBaskets", resetFKFields, new int[] { (int)PPMLandingFormBasketFieldIndex.VesId });
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new System.ComponentModel.PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMLandingFormBasketRelations.VesselEntityUsingVesIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMLandingFormBasketEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMLandingFormBasketRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMLandingFormBasketRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns prefetch path elements with an empty sort, an empty criteria, but with the related entities of the relations object specified and
		/// limits the number of elements returned to 0.</summary>
		/// <returns>Prefetch path to use for this entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookupReason
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory)))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookupReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with an empty sort, an empty criteria, but with the related entities of the relations object specified and
		/// limits the number of elements returned to 0.</summary>
		/// <returns>Prefetch path to use for this entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookupSource
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory)))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookupSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with an empty sort, an empty criteria, but with the related entities of the relations object specified and
		/// limits the number of elements returned to 0.</summary>
		/// <returns>Prefetch path to use for this entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookupStatus
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory)))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookupStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with an empty sort, an empty criteria, but with the related entities of the relations object specified and
		/// limits the number of elements returned to 0.</summary>
		/// <returns>Prefetch path to use for this entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookupUisource
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory)))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookupUisource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupUisource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with an empty sort, an empty criteria, but with the related entities of the relations object specified and
		/// limits the number of elements returned to 0.</summary>
		/// <returns>Prefetch path to use for this entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmInventoryLocation
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmInventoryLocationEntityFactory)))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmInventoryLocation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmInventoryLocationEntity, 0, null, null, null, null, "PpmInventoryLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with an empty sort, an empty criteria, but with the related entities of the relations object specified and
		/// limits the number of elements returned to 0.</summary>
		/// <returns>Prefetch path to use for this entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPPMLandingFormItem
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemEntityFactory)))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PPMLandingFormItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PPMLandingFormItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with an empty sort, an empty criteria, but with the related entities of the relations object specified and
		/// limits the number of elements returned to 0.</summary>
		/// <returns>Prefetch path to use for this entity</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter thi data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMLandingFormBasketEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from the property should be considered read-only, it's not thread safe to alter this data at runtime</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from the property should be considered read-only, it's not thread safe to alter this data at runtime</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMLandingFormBasketEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets value for property LfbCreatedBy.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 50.</remarks>
		public virtual System.String LfbCreatedBy
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.LfbCreatedBy, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbCreatedBy, value); }
		}

		/// <summary>Gets / sets value for property LfbCreatedOn.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime LfbCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMLandingFormBasketFieldIndex.LfbCreatedOn, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbCreatedOn, value); }
		}

		/// <summary>Gets / sets value for property LfbId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbId".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 12.</remarks>
		public virtual System.String LfbId
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.LfbId, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbId, value); }
		}

		/// <summary>Gets / sets value for property LfbIsDeleted.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean LfbIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMLandingFormBasketFieldIndex.LfbIsDeleted, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbIsDeleted, value); }
		}

		/// <summary>Gets / sets value for property LfbQuantity.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbQuantity".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual System.Nullable<System.Int32> LfbQuantity
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PPMLandingFormBasketFieldIndex.LfbQuantity, false); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbQuantity, value); }
		}

		/// <summary>Gets / sets value for property LfbReceiveApplicable.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbReceiveApplicable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.Boolean> LfbReceiveApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PPMLandingFormBasketFieldIndex.LfbReceiveApplicable, false); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbReceiveApplicable, value); }
		}

		/// <summary>Gets / sets value for property LfbRemark.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbRemark".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10000.</remarks>
		public virtual System.String LfbRemark
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.LfbRemark, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbRemark, value); }
		}

		/// <summary>Gets / sets value for property LfbSourceId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbSourceId".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 50.</remarks>
		public virtual System.String LfbSourceId
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.LfbSourceId, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbSourceId, value); }
		}

		/// <summary>Gets / sets value for property LfbUpdatedBy.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 50.</remarks>
		public virtual System.String LfbUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.LfbUpdatedBy, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbUpdatedBy, value); }
		}

		/// <summary>Gets / sets value for property LfbUpdatedOn.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfbUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime LfbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMLandingFormBasketFieldIndex.LfbUpdatedOn, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfbUpdatedOn, value); }
		}

		/// <summary>Gets / sets value for property LfiId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."LfiId".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 12.</remarks>
		public virtual System.String LfiId
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.LfiId, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.LfiId, value); }
		}

		/// <summary>Gets / sets value for property MlaIdReason.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."MlaIdReason".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 12.</remarks>
		public virtual System.String MlaIdReason
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.MlaIdReason, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.MlaIdReason, value); }
		}

		/// <summary>Gets / sets value for property MlaIdSource.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."MlaIdSource".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 12.</remarks>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.MlaIdSource, value); }
		}

		/// <summary>Gets / sets value for property MlaIdStatus.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."MlaIdStatus".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 12.</remarks>
		public virtual System.String MlaIdStatus
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.MlaIdStatus, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.MlaIdStatus, value); }
		}

		/// <summary>Gets / sets value for property MlaIdUisource.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."MlaIdUisource".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 12.</remarks>
		public virtual System.String MlaIdUisource
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.MlaIdUisource, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.MlaIdUisource, value); }
		}

		/// <summary>Gets / sets value for property PilId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."PilId".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 12.</remarks>
		public virtual System.String PilId
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.PilId, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.PilId, value); }
		}

		/// <summary>Gets / sets value for property Rowguid.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMLandingFormBasketFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets value for property VesId.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMLandingFormBasket"."VesId".<br/>Table field type characteristics (type, precision, scale, length): CharN, 0, 0, 12.</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMLandingFormBasketFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMLandingFormBasketFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity PpmAttributeLookupReason
		{
			get { return _ppmAttributeLookupReason; }
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookupReason(value);} else {SetSingleRelatedEntityNavigator(value, "PpmlandingFormBasketsReason", "PpmAttributeLookupReason", _ppmAttributeLookupReason, true);} }
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity PpmAttributeLookupSource
		{
			get { return _ppmAttributeLookupSource; }
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookupSource(value);} else {SetSingleRelatedEntityNavigator(value, "PpmlandingFormBasketsSource", "PpmAttributeLookupSource", _ppmAttributeLookupSource, true);} }
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity PpmAttributeLookupStatus
		{
			get { return _ppmAttributeLookupStatus; }
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookupStatus(value);} else {SetSingleRelatedEntityNavigator(value, "PpmlandingFormBasketsStatus", "PpmAttributeLookupStatus", _ppmAttributeLookupStatus, true);} }
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity PpmAttributeLookupUisource
		{
			get { return _ppmAttributeLookupUisource; }
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookupUisource(value);} else {SetSingleRelatedEntityNavigator(value, "PpmlandingFormBasketsUisource", "PpmAttributeLookupUisource", _ppmAttributeLookupUisource, true);} }
		}
		/// <summary>Gets / sets related entity of type 'PpmInventoryLocationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationEntity PpmInventoryLocation
		{
			get { return _ppmInventoryLocation; }
			set { if(this.IsDeserializing) { SetupSyncPpmInventoryLocation(value);} else {SetSingleRelatedEntityNavigator(value, "PPMLandingFormBaskets", "PpmInventoryLocation", _ppmInventoryLocation, true);} }
		}
		/// <summary>Gets / sets related entity of type 'PPMLandingFormItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity PPMLandingFormItem
		{
			get { return _pPMLandingFormItem; }
			set { if(this.IsDeserializing) { SetupSyncPPMLandingFormItem(value);} else {SetSingleRelatedEntityNavigator(value, "PPMLandingFormBaskets", "PPMLandingFormItem", _pPMLandingFormItem, true);} }
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {SetSingleRelatedEntityNavigator(value, "PPMLandingFormBaskets", "Vessel", _vessel, true);} }
		}
		
		/// <summary>Returns the type of inheritance hierarchy this entity is in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns value of the EntityType enum value which indicates the entity type of this entity</summary>
		#if !CF
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		#endif
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity; }
		}
		
		#endregion


        #region Custom Entity code

		/// <summary>Called after the graph has been initialized. Override this method to further initialize the entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, System.EventArgs.Empty);
			}
		}

		/// <summary>Validates the _validationRules. If any results are returned, the errors are pushed into Error handling.</summary>
		public bool ValidateThis()
		{
			foreach (var keyValuePair in _validationRules)
			{
				var result = keyValuePair.Value.Invoke();
				if (string.IsNullOrEmpty(result)) continue;
				SetEntityFieldError(keyValuePair.Key, result, false);
				OnPropertyChanged(keyValuePair.Key);
			}
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
					Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
			}
		}

        public bool ByPassAutoAuditing { get; set; }
        

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var concatenatedError = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField  != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						concatenatedError.Append(System.Environment.NewLine);
						concatenatedError.Append(pair.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + concatenatedError, this);
			}
			if (IsNew)
			{
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if ((string) PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGeneratorService =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                    .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (pkGeneratorService.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = pkGeneratorService.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
			}
			
		}

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        #region Included Code

        #endregion

        /// <summary>Member names class which is only for testing purposes.</summary>
		public static class MemberNames
		{
			///<summary>Member name PpmAttributeLookupReason</summary>
			public static readonly string PpmAttributeLookupReason = "PpmAttributeLookupReason";
			///<summary>Member name PpmAttributeLookupSource</summary>
			public static readonly string PpmAttributeLookupSource = "PpmAttributeLookupSource";
			///<summary>Member name PpmAttributeLookupStatus</summary>
			public static readonly string PpmAttributeLookupStatus = "PpmAttributeLookupStatus";
			///<summary>Member name PpmAttributeLookupUisource</summary>
			public static readonly string PpmAttributeLookupUisource = "PpmAttributeLookupUisource";
			///<summary>Member name PpmInventoryLocation</summary>
			public static readonly string PpmInventoryLocation = "PpmInventoryLocation";
			///<summary>Member name PPMLandingFormItem</summary>
			public static readonly string PPMLandingFormItem = "PPMLandingFormItem";
			///<summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
