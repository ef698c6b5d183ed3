using System;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[global::System.Serializable]
	public class CatalogueDurationEntity : CommonEntityBase
	{
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity> _catalogueItems;
		private CatalogueHeaderEntity _catalogueHeader;
		private CurrencyEntity _currency;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid = false;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CatalogueDurationEntity()
		{
			SetupCustomPropertyHashtables();

		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public CatalogueDurationEntity() :base("CatalogueDurationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CatalogueDurationEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CatalogueDurationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CatalogueDurationEntity</param>
		public CatalogueDurationEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) :base("CatalogueDurationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cduId">PK value for CatalogueDuration which data should be fetched into this CatalogueDuration object</param>
		public CatalogueDurationEntity(System.String cduId):base("CatalogueDurationEntity")
		{
			InitClassEmpty(null, null);
			this.CduId = cduId;
		}

		/// <summary> CTor</summary>
		/// <param name="cduId">PK value for CatalogueDuration which data should be fetched into this CatalogueDuration object</param>
		/// <param name="validator">The custom validator object for this CatalogueDurationEntity</param>
		public CatalogueDurationEntity(System.String cduId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("CatalogueDurationEntity")
		{
			InitClassEmpty(validator, null);
			this.CduId = cduId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected CatalogueDurationEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_catalogueItems = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity>)info.GetValue("_catalogueItems", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity>));
				_catalogueHeader = (CatalogueHeaderEntity)info.GetValue("_catalogueHeader", typeof(CatalogueHeaderEntity));
				if(_catalogueHeader!=null)
				{
					_catalogueHeader.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CatalogueDurationFieldIndex)fieldIndex)
			{
				case CatalogueDurationFieldIndex.CatId:
					DesetupSyncCatalogueHeader(true, false);
					break;
				case CatalogueDurationFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case CatalogueDurationFieldIndex.Status:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified on that collection</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CatalogueHeader":
					this.CatalogueHeader = (CatalogueHeaderEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "CatalogueItems":
					this.CatalogueItems.Add((CatalogueItemEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity with a certain fieldname. It also sets the aliases used.</summary>
		/// <param name="fieldName">Fieldname to get the relation for.</param>
		/// <returns>Empty relation collection if the fieldname isn't known.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations of this entity with a certain fieldname.</summary>
		/// <param name="fieldName">Fieldname to get the relation for.</param>
		/// <returns>Empty relation collection if the fieldname isn't known.</returns>
		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CatalogueHeader":
					toReturn.Add(Relations.CatalogueHeaderEntityUsingCatId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingStatus);
					break;
				case "CatalogueItems":
					toReturn.Add(Relations.CatalogueItemEntityUsingCduId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relation mapping for fieldname specified and returns true if these are satisfied based on the value in the entity object specified in the call</summary>
		/// <param name="propertyName">The property to check the one way relation valtiy mapping for</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field which maps to the property.</param>
		#if !CF
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This switch is usually extended by the other entities as well. However for this entity class, the switch can be really small.")]
		#endif
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CatalogueHeader":
					SetupSyncCatalogueHeader(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "CatalogueItems":
					this.CatalogueItems.Add((CatalogueItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field which maps to the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CatalogueHeader":
					DesetupSyncCatalogueHeader(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "CatalogueItems":
					base.PerformRelatedEntityRemoval(this.CatalogueItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities where this entity is a depending entity of.</summary>
		/// <returns>List with entities.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity is a dependent entity of.</summary>
		/// <returns>List with entities.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_catalogueHeader!=null)
			{
				toReturn.Add(_catalogueHeader);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets a  list of all entity collections stored as member variables, directly used by this entity.</summary>
		/// <returns>A List with entity collection objects, which are directly referenced by this entity</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CatalogueItems);
			return toReturn;
		}

		#region Custom Xml Serialization/Deserialization			

		/// <summary>Serialize this instance to the XmlWriter as properties</summary>
		#if !CF
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_catalogueItems", ((_catalogueItems!=null) && (_catalogueItems.Count>0) && !this.MarkedForDeletion)?_catalogueItems:null);
				info.AddValue("_catalogueHeader", (!this.MarkedForDeletion?_catalogueHeader:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
			}

			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Returns all related entities based on the relations this entity has.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueDurationRelations().GetAllRelations();
		}

		/// <summary>Retrieves a PredicateExpression which filters on the entity this EntityCollection is based on, which contains a predicate expression referring to this object,<br/>intended for use within GetRelationInfo() for recursive queries and for prefetch paths in the form of Entity.PrefetchPath[...]</summary>
		/// <returns>a IRelationPredicateBucket instance which can be used in the Relations concept for prefetch paths and recursive predicate expressions</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogueItems()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueItemFields.CduId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, CduId));
			return bucket;
		}

		/// <summary>Retrieves a PredicateExpression which filters on the entity this EntityCollection is based on, which contains a predicate expression referring to this object,<br/>intended for use within GetRelationInfo() for recursive queries and for prefetch paths in the form of Entity.PrefetchPath[...]</summary>
		/// <returns>a IRelationPredicateBucket instance which can be used in the Relations concept for prefetch paths and recursive predicate expressions</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCatalogueHeader()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CatalogueHeaderFields.CatId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, CatId));
			return bucket;
		}

		/// <summary>Retrieves a PredicateExpression which filters on the entity this EntityCollection is based on, which contains a predicate expression referring to this object,<br/>intended for use within GetRelationInfo() for recursive queries and for prefetch paths in the form of Entity.PrefetchPath[...]</summary>
		/// <returns>a IRelationPredicateBucket instance which can be used in the Relations concept for prefetch paths and recursive predicate expressions</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrency()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, CurId));
			return bucket;
		}

		/// <summary>Retrieves a PredicateExpression which filters on the entity this EntityCollection is based on, which contains a predicate expression referring to this object,<br/>intended for use within GetRelationInfo() for recursive queries and for prefetch paths in the form of Entity.PrefetchPath[...]</summary>
		/// <returns>a IRelationPredicateBucket instance which can be used in the Relations concept for prefetch paths and recursive predicate expressions</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, Status));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EntityType 'CatalogueDurationEntity'</summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueDurationEntityFactory));
		}
	
		#region Class Property Declarations
		/// <summary> Performs dependency injection and signals that the class members are initialized</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Creates entity collections required by this entity using the EntityCollectionCreationFilter instance.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_catalogueItems);
		}
		
		/// <summary> Gets the queued entity collections from the queue specified.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._catalogueItems = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Indicates whether the entity has any entity collections with items.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _catalogueItems != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the entity collections required by this entity and queues them using the EntityCollectionCreationFilter instance.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue()? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueItemEntityFactory))) : null);
		}

		/// <summary> Gets the relateddata dictionary this instance.</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CatalogueHeader", _catalogueHeader);
			toReturn.Add("Currency", _currency);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("CatalogueItems", _catalogueItems);
			return toReturn;
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CduId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExpiryDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _catalogueHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCatalogueHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueDurationRelations.CatalogueHeaderEntityUsingCatIdStatic, true, signalRelatedEntity, "CatalogueDurations", resetFKFields, new int[] { (int)CatalogueDurationFieldIndex.CatId } );
			_catalogueHeader = null;
		}
		
		/// <summary>setups the sync logic for member _catalogueHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCatalogueHeader(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_catalogueHeader!=relatedEntity)
			{		
				DesetupSyncCatalogueHeader(true, true);
				_catalogueHeader = (CatalogueHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _catalogueHeader, new PropertyChangedEventHandler( OnCatalogueHeaderPropertyChanged ), "CatalogueHeader", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueDurationRelations.CatalogueHeaderEntityUsingCatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the referenced entity.</summary>
		/// <param name="sender">Sender of the notification, the related entity referenced.</param>
		/// <param name="e">The event arguments.</param>
		private void OnCatalogueHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueDurationRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "CatalogueDurations", resetFKFields, new int[] { (int)CatalogueDurationFieldIndex.CurId } );
			_currency = null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCurrency(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueDurationRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the referenced entity.</summary>
		/// <param name="sender">Sender of the notification, the related entity referenced.</param>
		/// <param name="e">The event arguments.</param>
		private void OnCurrencyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueDurationRelations.PpmAttributeLookupEntityUsingStatusStatic, true, signalRelatedEntity, "CatalogueDurations", resetFKFields, new int[] { (int)CatalogueDurationFieldIndex.Status } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmAttributeLookup(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCatalogueDurationRelations.PpmAttributeLookupEntityUsingStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the referenced entity.</summary>
		/// <param name="sender">Sender of the notification, the related entity referenced.</param>
		/// <param name="e">The event arguments.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
		
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#endregion
		
		/// <summary>Gets the RelationCollection with the relations this entity has to other entities, to be used by RelationPredicateBucket instances</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueDurationRelations Relations { get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.CatalogueDurationRelations(); } }

		/// <summary>Gets the custom properties hashtable per field</summary>
		#if CF
		public new static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		#else
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		#endif

		/// <summary>Creates a new PrefetchPathElement2 to be used in a relation based prefetch path. This method is for recursive prefetch paths.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogueItems
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2) new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueItemEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueItems")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueDurationEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueItemEntity, 0, null, null, null, null, "CatalogueItems", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 to be used in a relation based prefetch path. This method is for recursive prefetch paths.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCatalogueHeader
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2) new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CatalogueHeader")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueDurationEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueHeaderEntity, 0, null, null, null, null, "CatalogueHeader", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 to be used in a relation based prefetch path. This method is for recursive prefetch paths.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2) new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueDurationEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 to be used in a relation based prefetch path. This method is for recursive prefetch paths.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2) new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueDurationEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#region Custom Properties
		/// <summary>Gets the custom properties hashtable for this type</summary>
		#if !CF
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		#endif
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field</summary>
		public new static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field for this type</summary>
		#if !CF
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		#endif
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get{ return FieldsCustomProperties; } }
		#endregion
		
		/// <summary> The CatId property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."CAT_ID". <br/>Table field type characteristics (type, precision, scale, length): CHAR, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CatId
		{
			get { return (System.String)GetValue((int)CatalogueDurationFieldIndex.CatId, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.CatId, value); }
		}

		/// <summary> The CduId property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."CDU_ID". <br/>Table field type characteristics (type, precision, scale, length): CHAR, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CduId
		{
			get { return (System.String)GetValue((int)CatalogueDurationFieldIndex.CduId, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.CduId, value); }
		}

		/// <summary> The CreatedBy property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."CREATED_BY". <br/>Table field type characteristics (type, precision, scale, length): CHAR, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CatalogueDurationFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."CREATED_ON". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueDurationFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.CreatedOn, value); }
		}

		/// <summary> The CurId property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."CUR_ID". <br/>Table field type characteristics (type, precision, scale, length): CHAR, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CatalogueDurationFieldIndex.CurId, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.CurId, value); }
		}

		/// <summary> The ExpiryDate property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."EXPIRY_DATE". <br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ExpiryDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CatalogueDurationFieldIndex.ExpiryDate, false); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.ExpiryDate, value); }
		}

		/// <summary> The IsDeleted property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."IS_DELETED". <br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: ((0))</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)CatalogueDurationFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.IsDeleted, value); }
		}

		/// <summary> The Rowguid property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."ROWGUID". <br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CatalogueDurationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.Rowguid, value); }
		}

		/// <summary> The StartDate property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."START_DATE". <br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> StartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CatalogueDurationFieldIndex.StartDate, false); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.StartDate, value); }
		}

		/// <summary> The Status property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."STATUS". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Status
		{
			get { return (System.String)GetValue((int)CatalogueDurationFieldIndex.Status, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.Status, value); }
		}

		/// <summary> The UpdatedBy property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."UPDATED_BY". <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CatalogueDurationFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity CatalogueDuration<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CATALOGUE_DURATION"."UPDATED_ON". <br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CatalogueDurationFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CatalogueDurationFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueItemEntity' which has to be added to the internal collection of related entities of this entity. No Fetch will take place.<br/><br/></summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueItemEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueItemEntity> CatalogueItems
		{
			get { return GetOrCreateEntityCollection<CatalogueItemEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueItemEntityFactory>("CatalogueDuration", true, false, ref _catalogueItems); }
		}

		/// <summary> Gets / sets related entity of type 'CatalogueHeaderEntity' which has to be assigned to this entity. No Fetch will take place.<br/><br/></summary>
		#if !CF
		[global::System.ComponentModel.Browsable(false)]
		#endif
		public virtual CatalogueHeaderEntity CatalogueHeader
		{
			get	{ return _catalogueHeader; }
			set { if(this.IsDeserializing) { SetupSyncCatalogueHeader(value);} else { SetSingleRelatedEntityNavigator(value, "CatalogueDurations", "CatalogueHeader", _catalogueHeader, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be assigned to this entity. No Fetch will take place.<br/><br/></summary>
		#if !CF
		[global::System.ComponentModel.Browsable(false)]
		#endif
		public virtual CurrencyEntity Currency
		{
			get	{ return _currency; }
			set { if(this.IsDeserializing) { SetupSyncCurrency(value);} else { SetSingleRelatedEntityNavigator(value, "CatalogueDurations", "Currency", _currency, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be assigned to this entity. No Fetch will take place.<br/><br/></summary>
		#if !CF
		[global::System.ComponentModel.Browsable(false)]
		#endif
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get	{ return _ppmAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "CatalogueDurations", "PpmAttributeLookup", _ppmAttributeLookup, true); } }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the datafactory of this entity as a typed datafactory</summary>
		#if !CF
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		#endif
		protected override int LLBLGenProEntityTypeValue {get { return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CatalogueDurationEntity; } }
		#region NotifyPropertyChanged Code
		/// <summary>Called after initialization</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		/// <summary>Fires when validation changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Returns true if the entity passes with mandatory validation (from metadata)</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Activates validation based on pluggable rules. Returns true if the entity is valid, false otherwise.</summary>
		public bool ValidateThis()
		{
				foreach (var rule in _validationRules)
				{
					var result = rule.Value();
					if (!string.IsNullOrEmpty(result))
					{
						this.SetEntityFieldError(rule.Key, result, false);
						this.OnPropertyChanged(rule.Key);
					}
				}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		//Auto audit support
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					var f = fieldName.EndsWith("CreatedBy");
					if (f && userService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;

					var f2 = fieldName.EndsWith("CreatedOn");
					if (f2) this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				var field4 = fieldName.EndsWith("UpdatedBy");
				if (field4 && userService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;

				var field3 = fieldName.EndsWith("UpdatedOn");
				if (field3) this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
				base.OnBeforeEntitySave(); // Call the base implementation first

				if (!ByPassAutoAuditing)
				{
						SetAuditFields();
				}

				// Perform validation
				if (!ValidateThis())
				{
						var exMessage = new StringBuilder();
						if (DataErrorInfoErrorsPerField != null)
						{
								foreach (var argument in DataErrorInfoErrorsPerField)
								{
										exMessage.Append(Environment.NewLine);
										exMessage.Append(argument.Value);
								}
						}

						throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exMessage.ToString(), this);
				}

				// Auto-PK support
				if (this.IsNew)
				{
						if (((IEntity2)this).PrimaryKeyFields.Count == 1)
						{
								if (((IFieldInfo)((IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
								{
										if (((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
										{
												var autogen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance(typeof(EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator)) as EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator;
												if (autogen.IsEvraToStandardIdentifier(this))
												{
														var newpk = autogen.GeneratePrimaryKey(this);
														((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue = newpk;
												}
										}
								}
						}
				}
			}


		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
					this.SetEntityFieldError(fieldname, result, false);
					this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Just the static names of the property members for this entity
		/// </summary>
		public static class MemberNames
		{
			/// <summary>_catalogueHeader</summary>
			public static readonly string CatalogueHeader = "CatalogueHeader";
			/// <summary>_currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>_ppmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>_catalogueItems</summary>
			public static readonly string CatalogueItems = "CatalogueItems";
		}
	}
}
