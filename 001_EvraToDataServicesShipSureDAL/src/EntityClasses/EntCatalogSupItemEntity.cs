using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EntCatalogSupItem'.</summary>
	[global::System.Serializable]
	public partial class EntCatalogSupItemEntity : CommonEntityBase
	{
		private EntCatalogItemEntity _entcatalogItem;
		private EntCatalogSupplierEntity _entcatalogSupplier;
		private CountryEntity _country;
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static EntCatalogSupItemEntity()
		{
			// The static setup runs once per type before any instance exists, so the static
			// properties below never return null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public EntCatalogSupItemEntity():base("EntCatalogSupItemEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntCatalogSupItemEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("EntCatalogSupItemEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntCatalogSupItemEntity</param>
		public EntCatalogSupItemEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("EntCatalogSupItemEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="esiId">PK value for EntCatalogSupItem which data should be fetched into this EntCatalogSupItem object</param>
		public EntCatalogSupItemEntity(System.String esiId):base("EntCatalogSupItemEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after initialization, so the fields exist when the value is
			// written. The entity is still new until it is fetched.
			this.EsiId = esiId;
		}

		/// <summary> CTor</summary>
		/// <param name="esiId">PK value for EntCatalogSupItem which data should be fetched into this EntCatalogSupItem object</param>
		/// <param name="validator">The custom validator object for this EntCatalogSupItemEntity</param>
		public EntCatalogSupItemEntity(System.String esiId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("EntCatalogSupItemEntity")
		{
			InitClassEmpty(validator, null);
			this.EsiId = esiId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected EntCatalogSupItemEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor's path in a usable way for rule
			// setup, so the rule dictionary is created here explicitly. Without it ValidateThis
			// would find no collection.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// In Fast mode the related entities are not written as separate values, so they are
			// read back only in the other modes. This must match the condition in GetObjectData,
			// otherwise GetValue would ask for names that were never added.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_entcatalogItem = (EntCatalogItemEntity)info.GetValue("_entcatalogItem", typeof(EntCatalogItemEntity));
				if(_entcatalogItem!=null)
				{
					// Each restored related entity is re-subscribed to AfterSave because event
					// subscriptions are not carried across serialization.
					_entcatalogItem.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_entcatalogSupplier = (EntCatalogSupplierEntity)info.GetValue("_entcatalogSupplier", typeof(EntCatalogSupplierEntity));
				if(_entcatalogSupplier!=null)
				{
					_entcatalogSupplier.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				// Field info is fixed up only after the related entities are restored, so the
				// entity is complete before the base class rebuilds its field state.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set via property, which is mapped onto a field which is part of a PK/unique constraint in this entity and the entity is related to another entity with which it is in a 1:1 relation, or the related entity is optional.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value through its property detaches the matching related
			// object, so the object and the key can never point at different rows. The detach
			// signals the other side but does not reset the key that was just set.
			switch((EntCatalogSupItemFieldIndex)fieldIndex)
			{
				case EntCatalogSupItemFieldIndex.CntIdOrigin:
					DesetupSyncCountry(true, false);
					break;
				case EntCatalogSupItemFieldIndex.EciId:
					DesetupSyncEntcatalogItem(true, false);
					break;
				case EntCatalogSupItemFieldIndex.EcsId:
					DesetupSyncEntcatalogSupplier(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);		
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the mappings are setup according to the designer settings this will set the entity on the opposite side of the relation as well. This function is used for processing the value returned from GetRelatedData() and shouldn't be used for other purposes.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EntcatalogItem":
					this.EntcatalogItem = (EntCatalogItemEntity)entity;
					break;
				case "EntcatalogSupplier":
					this.EntcatalogSupplier = (EntCatalogSupplierEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				default:
					// try fallback if present
					this.OnSetRelatedEntityProperty(propertyName, entity);
						break;
			}
		}
		
		/// <summary>Gets the relations collection for a field for which this entity is responsible.</summary>
		/// <param name="fieldName">Fieldname for which to collect the relations</param>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version so instance and static callers build the same
			// relation set.
			return GetRelationsForField(fieldName);
		}
		
		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "EntcatalogItem":
					toReturn.Add(Relations.EntCatalogItemEntityUsingEciId);
					break;
				case "EntcatalogSupplier":
					toReturn.Add(Relations.EntCatalogSupplierEntityUsingEcsId);
					break;
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntIdOrigin);
					break;
				// An unknown name yields an empty collection, not an exception. Callers that index
				// into it, such as the prefetch paths, rely on passing one of the three names.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations the entity has setup for the property specified 
		/// by propertyname, which represents a navigator, are one-way only (so only IsForeignkey is set in all cases). This is used for deeper fetches in prefetch paths, to determine
		/// the fetch is a one-on-one fetch (which equals a 1:1 relation, but can also be the case for 1:n,n:m). Example: Order.Customer, Customer.Orders are 1:n related in two ways so
		/// this method will return false when asked for OrderEntity.Customer and CustomerEntity.Orders. Example: OrderDetail.Order, Order.OrderDetails are related 1:n in one way: OrderDetail-Order: many-to-one, 
		/// OrderDetails-OrderDetail: one-to-one and therefore the signature of this method is called with propertyName = "Order", will return true. </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations of its own, so the count stays 0
					// and the answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified by relatedEntity. 
		/// If the mappings are setup according to the designer settings this will set the entity on the opposite side of the relation as well.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which sits on the entity to set the relatedEntity to</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntcatalogItem":
					SetupSyncEntcatalogItem(relatedEntity);
					break;
				case "EntcatalogSupplier":
					SetupSyncEntcatalogSupplier(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified by relatedEntity. If the mappings are setup according to the designer settings this will unset the entity on the opposite side of the relation as well.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which sits on the entity to unset the relatedEntity of</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntcatalogItem":
					DesetupSyncEntcatalogItem(false, true);
					break;
				case "EntcatalogSupplier":
					DesetupSyncEntcatalogSupplier(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Retrieves the related entities which are depending on this entity, which means all entities which have an FK to this entity. Only in Deep cascade deletes these entities are returned.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds a foreign key to this one, so the list is always empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Retrieves the related entities which are depends on, which means all entities for which their PK is present in this entity as an FK. Only in Deep cascade deletes these entities are  returned.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// The three parents this row refers to are returned, for use when deep cascade deletes
			// are worked out.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_entcatalogItem != null)
			{
				toReturn.Add(_entcatalogItem);
			}
			if(_entcatalogSupplier != null)
			{
				toReturn.Add(_entcatalogSupplier);
			}
			if(_country != null)
			{
				toReturn.Add(_country);
			}
			return toReturn;
		}
	
		/// <summary>Collects all collections set in this entity as FK targets</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the info object with the contents of this object, which is to be serialized. The implementation of this method is controlled by the ObjectInformation template in the template bundle used.</summary>
		/// <param name="info">The serialization info object to add the information to.</param>
		/// <param name="context">The serialization context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is serialized as null once this entity is marked for deletion,
				// so deleted rows do not carry their graph along.
				info.AddValue("_entcatalogItem", (!this.MarkedForDeletion?_entcatalogItem:null));
				info.AddValue("_entcatalogSupplier", (!this.MarkedForDeletion?_entcatalogSupplier:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
			}
			// The base data is written after the related entities, which matches the read order in
			// the deserialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list of all relations of the directly and indirectly related entities. The relations defined in this class are


		/// not included, but some of the relations of the related entities are.</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntCatalogSupItemRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>0..1 IPredicateExpressions which represent the filter to execute  for retrieving the data related to the specified entity using the relation this related data property resides on. For example when the entity is an OrderEntity and the property is Customer, the filter is for the EntityField CustomerId with the value of the CustomerId field in Order.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntcatalogItem()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter compares the parent's key with this entity's EciId. It will match nothing
			// useful if EciId has not been set.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogItemFields.EciId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EciId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>0..1 IPredicateExpressions which represent the filter to execute  for retrieving the data related to the specified entity using the relation this related data property resides on. For example when the entity is an OrderEntity and the property is Customer, the filter is for the EntityField CustomerId with the value of the CustomerId field in Order.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntcatalogSupplier()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSupplierFields.EcsId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EcsId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>0..1 IPredicateExpressions which represent the filter to execute  for retrieving the data related to the specified entity using the relation this related data property resides on. For example when the entity is an OrderEntity and the property is Customer, the filter is for the EntityField CustomerId with the value of the CustomerId field in Order.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCountry()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Country is joined on CntIdOrigin, which may be null. A null value gives a filter
			// that matches no country.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CntIdOrigin));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new entity objects for this entity. Used in deserialization of presistence info.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSupItemEntityFactory));
		}


		/// <summary>Adds the member collections which need deserialization to the collectionsQueue specified</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from members entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if this entity has any populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				false ||
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in the Relations of this element</summary>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// Null related entities are still added, so the result always holds all three keys,
			// which SetRelatedEntityProperty reads back by name.
			toReturn.Add("EntcatalogItem", _entcatalogItem);
			toReturn.Add("EntcatalogSupplier", _entcatalogSupplier);
			toReturn.Add("Country", _country);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Static helper function for setting up custom property hashtables. Uses code injected by Dependency Injection to add custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every persisted field gets its own empty dictionary, so a lookup in
			// FieldsCustomProperties by any field name of this entity succeeds.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntIdOrigin", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsiAvailability", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsiBrand", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsiCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsiCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsiId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsiSupplierRemarks", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsiUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EsiUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExWorks", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MinOrderQty", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnitCost", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _entcatalogItem</summary>
		private void DesetupSyncEntcatalogItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field reference is cleared only after the base call, which still needs the old
			// instance to remove the handler and update that instance's collection.
			base.PerformDesetupSyncRelatedEntity( _entcatalogItem, new PropertyChangedEventHandler( OnEntcatalogItemPropertyChanged ), "EntcatalogItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupItemRelations.EntCatalogItemEntityUsingEciIdStatic, true, signalRelatedEntity, "EntcatalogSupItems", resetFKFields, new int[] { (int)EntCatalogSupItemFieldIndex.EciId } );		
			_entcatalogItem = null;
		}
		
		/// <summary>setups the sync logic for member _entcatalogItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntcatalogItem(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so no needless detach and re-attach
			// events fire.
			if(_entcatalogItem!=relatedEntity)
			{
				// The old entity is detached first, with its key reset and its side signalled, so
				// it drops this entity from its EntcatalogSupItems collection before the new one
				// is attached.
				DesetupSyncEntcatalogItem(true, true);
				_entcatalogItem = (EntCatalogItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entcatalogItem, new PropertyChangedEventHandler( OnEntcatalogItemPropertyChanged ), "EntcatalogItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupItemRelations.EntCatalogItemEntityUsingEciIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on _entcatalogItem</summary>
		private void OnEntcatalogItemPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _entcatalogSupplier</summary>
		private void DesetupSyncEntcatalogSupplier(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _entcatalogSupplier, new PropertyChangedEventHandler( OnEntcatalogSupplierPropertyChanged ), "EntcatalogSupplier", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupItemRelations.EntCatalogSupplierEntityUsingEcsIdStatic, true, signalRelatedEntity, "EntcatalogSupItems", resetFKFields, new int[] { (int)EntCatalogSupItemFieldIndex.EcsId } );		
			_entcatalogSupplier = null;
		}
		
		/// <summary>setups the sync logic for member _entcatalogSupplier</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntcatalogSupplier(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Same pattern as the catalogue item: the old supplier is detached first, and only
			// then is the new supplier attached.
			if(_entcatalogSupplier!=relatedEntity)
			{
				DesetupSyncEntcatalogSupplier(true, true);
				_entcatalogSupplier = (EntCatalogSupplierEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entcatalogSupplier, new PropertyChangedEventHandler( OnEntcatalogSupplierPropertyChanged ), "EntcatalogSupplier", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupItemRelations.EntCatalogSupplierEntityUsingEcsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on _entcatalogSupplier</summary>
		private void OnEntcatalogSupplierPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupItemRelations.CountryEntityUsingCntIdOriginStatic, true, signalRelatedEntity, "EntcatalogSupItems", resetFKFields, new int[] { (int)EntCatalogSupItemFieldIndex.CntIdOrigin } );		
			_country = null;
		}
		
		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Same pattern: the old country is detached first, and only then is the new country
			// attached.
			if(_country!=relatedEntity)
			{
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogSupItemRelations.CountryEntityUsingCntIdOriginStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on _country</summary>
		private void OnCountryPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntCatalogSupItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as is. Only when it is null are fresh fields
			// created, which is how an entity fetched into existing fields avoids being reset.
			this.Fields = fields ?? CreateFields();
			// The validator is assigned before InitClassMembers and OnInitialized, so dependency
			// injection and the validation run in OnInitialized see it.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntCatalogSupItemRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntCatalogSupItemRelations(); } 	}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		
		/// <summary>Gets the prefetch path element object for the prefetch path to</summary>
		/// <returns>ready to use prefetch path element object</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEntcatalogItem
		{
			// The relation is taken from index 0 of GetRelationsForField, so this depends on
			// "EntcatalogItem" returning exactly one relation.
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogItemEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EntcatalogItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogItemEntity, 0, null, null, null, null, "EntcatalogItem", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the prefetch path element object for the prefetch path to</summary>
		/// <returns>ready to use prefetch path element object</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEntcatalogSupplier
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogSupplierEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EntcatalogSupplier")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupplierEntity, 0, null, null, null, null, "EntcatalogSupplier", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the prefetch path element object for the prefetch path to</summary>
		/// <returns>ready to use prefetch path element object</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return EntCatalogSupItemEntity.CustomProperties;}	}

		/// <summary>The custom properties for the fields of this entity type. The returned hashtable contains per fieldname (key) a hashtable of name-value pairs. </summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned hashtable contains per fieldname (key) a hashtable of name-value pairs. </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return EntCatalogSupItemEntity.FieldsCustomProperties;} }

		/// <summary>The CntIdOrigin property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."CNT_ID_ORIGIN".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 7.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CntIdOrigin
		{
			// CntIdOrigin is the nullable foreign key to Country. Setting it detaches any loaded
			// Country object.
			get { return (System.String)GetValue((int)EntCatalogSupItemFieldIndex.CntIdOrigin, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.CntIdOrigin, value); }
		}

		/// <summary>The EciId property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ECI_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EciId
		{
			get { return (System.String)GetValue((int)EntCatalogSupItemFieldIndex.EciId, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EciId, value); }
		}

		/// <summary>The EcsId property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ECS_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EcsId
		{
			get { return (System.String)GetValue((int)EntCatalogSupItemFieldIndex.EcsId, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EcsId, value); }
		}

		/// <summary>The EsiAvailability property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ESI_AVAILABILITY"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> EsiAvailability
		{
			// Nullable value fields are read without default substitution, so a missing value
			// comes back as null rather than false or 0.
			get { return (System.Nullable<System.Boolean>)GetValue((int)EntCatalogSupItemFieldIndex.EsiAvailability, false); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EsiAvailability, value); }
		}

		/// <summary>The EsiBrand property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ESI_BRAND"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EsiBrand
		{
			get { return (System.String)GetValue((int)EntCatalogSupItemFieldIndex.EsiBrand, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EsiBrand, value); }
		}

		/// <summary>The EsiCreatedBy property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ESI_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EsiCreatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogSupItemFieldIndex.EsiCreatedBy, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EsiCreatedBy, value); }
		}

		/// <summary>The EsiCreatedOn property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ESI_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EsiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogSupItemFieldIndex.EsiCreatedOn, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EsiCreatedOn, value); }
		}

		/// <summary>The EsiId property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ESI_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EsiId
		{
			get { return (System.String)GetValue((int)EntCatalogSupItemFieldIndex.EsiId, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EsiId, value); }
		}

		/// <summary>The EsiSupplierRemarks property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ESI_SUPPLIER_REMARKS"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EsiSupplierRemarks
		{
			get { return (System.String)GetValue((int)EntCatalogSupItemFieldIndex.EsiSupplierRemarks, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EsiSupplierRemarks, value); }
		}

		/// <summary>The EsiUpdatedBy property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ESI_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EsiUpdatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogSupItemFieldIndex.EsiUpdatedBy, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EsiUpdatedBy, value); }
		}

		/// <summary>The EsiUpdatedOn property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ESI_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EsiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogSupItemFieldIndex.EsiUpdatedOn, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.EsiUpdatedOn, value); }
		}

		/// <summary>The ExWorks property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."EX_WORKS"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> ExWorks
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)EntCatalogSupItemFieldIndex.ExWorks, false); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.ExWorks, value); }
		}

		/// <summary>The IsDeleted property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."IS_DELETED"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)EntCatalogSupItemFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.IsDeleted, value); }
		}

		/// <summary>The MinOrderQty property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."MIN_ORDER_QTY"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> MinOrderQty
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)EntCatalogSupItemFieldIndex.MinOrderQty, false); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.MinOrderQty, value); }
		}

		/// <summary>The Rowguid property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntCatalogSupItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.Rowguid, value); }
		}

		/// <summary>The UnitCost property of the Entity EntCatalogSupItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ECat.dbo.ENT_CATALOG_SUP_ITEM"."UNIT_COST"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> UnitCost
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EntCatalogSupItemFieldIndex.UnitCost, false); }
			set	{ SetValue((int)EntCatalogSupItemFieldIndex.UnitCost, value); }
		}

		/// <summary>Gets / sets related entity of type 'EntCatalogItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EntCatalogItemEntity EntcatalogItem
		{
			get { return _entcatalogItem; }
			set
			{
				// During deserialization the sync is wired directly, because the full navigator
				// logic would touch related collections that are not yet restored.
				if(IsDeserializing)
				{
					SetupSyncEntcatalogItem(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent, adding
					// this entity to the new parent's EntcatalogSupItems collection and removing
					// it from the old one.
					SetSingleRelatedEntityNavigator(value, "EntcatalogSupItems", "EntcatalogItem", _entcatalogItem, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'EntCatalogSupplierEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual EntCatalogSupplierEntity EntcatalogSupplier
		{
			get { return _entcatalogSupplier; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncEntcatalogSupplier(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogSupItems", "EntcatalogSupplier", _entcatalogSupplier, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogSupItems", "Country", _country, true); 
				}
			}
		}
		
		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the value of the LLBLGenProIsSubType field.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the value of the LLBLGenProEntityTypeValue field.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupItemEntity; } 
		}

		#region included code

		partial void Initialize();

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			// The base initialization must finish first so that fields and validator exist before
			// Initialize and the checks below read them.
			base.OnInitialized();

			this.Initialize();
			// A failed data-annotation check aborts construction. All field messages are joined
			// with newlines into a single exception text, and the field key of the first error is
			// the one that is kept.
			if (!ValidateEntityDataAnnotation())
				throw new InvalidDataServiceProviderException("Server-side DataAnnotation validation failed for Entity " + this.GetType().Name +	Environment.NewLine +
				base.DataErrorInfoErrorsPerField.Aggregate((i, j) => new KeyValuePair<string, string>(i.Key, i.Value + Environment.NewLine + j.Value)).Value);
			// ValidateThis runs on every construction, so IsValidEntity reflects the state of a
			// freshly created or loaded entity.
			ValidateThis();
		}
		#endregion

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state, so repeated validations that
				// reach the same result raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}



		/// <summary>
		/// Validates this entity using the defined validation rules and set the corresponding field errors if any violations are found. 
		/// </summary>
		/// <returns>Returns <c>True</c> if no violations are found. Otherwise returns <c>False</c>.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text for its field, or null or empty when the field is
			// fine. The dictionary key is the field name the error is attached to.
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				// Rules run in the dictionary's enumeration order. They must not depend on each
				// other's results.
				string result = kvp.Value.Invoke(); // Evaluate validation rule.

				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded with append set to false, so it replaces any earlier
					// error for that field rather than adding to it.
					this.SetEntityFieldError(kvp.Key, result, false);

					// For the case where the field contains an invalid value which may be
					// coercible to a valid one, the property must nevertheless be fired.
					// (Since such coersion affects the property behind the field.)
					OnPropertyChanged(kvp.Key);
				}
			}

			// The entity counts as valid only when no per-field errors remain. This includes
			// errors set through SetRelatedEntityFieldError or by data-annotation validation, not
			// just the rules checked in this loop.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}
		/// <summary>
		/// Fills the audit fields by name from the current user and the clock. This is called from
		/// OnBeforeEntitySave unless auditing is bypassed.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist before any entity of this type is
			// saved.
			var provider = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by index, so this loop stamps EsiCreatedBy,
			// EsiCreatedOn, EsiUpdatedBy and EsiUpdatedOn. Any later field whose name ends in one
			// of those suffixes would be stamped as well.
			foreach (string field in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so an update keeps the
				// original creator and creation time.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By fields keep their previous value
						// rather than being set to null.
						if (provider.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = provider.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, so these timestamps follow the
						// server's time zone.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, including the first insert, so a new
				// row starts with matching created and updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					if (provider.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = provider.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Off by default, so audit stamping happens unless a caller opts out for a particular
		/// save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Override the save and check the business rules
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps the audit fields exactly as the caller set them,
			// for example when copying rows that must retain their original creator and
			// timestamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Perform business rules validations before attempting to save.
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified."
					+ " Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}

			// if this is a new item, check if the PK identifier is set already and generate if neccessary
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key triggers generation.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with whatever the database does with it.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var newPk = keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
		}

		//This is used for setting the error from the delete, update or insert rule 
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);

			// For the case where the field contains an invalid value which may be
			// coercible to a valid one, the property must nevertheless be fired.
			// (Since such coersion affects the property behind the field.)
			OnPropertyChanged(fieldname);
		}

		#region Auxiliary Classes

		/// <summary>Member name declarations for this entity, usable with (for example) the field summaries of related entities, the sorting clauses, prefetch paths and aggregate functions.</summary>
		public static class MemberNames
        {
			/// <summary>Member name EntcatalogItem</summary>
			public static readonly string EntcatalogItem = "EntcatalogItem";
			/// <summary>Member name EntcatalogSupplier</summary>
			public static readonly string EntcatalogSupplier = "EntcatalogSupplier";
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
        }
		#endregion
	}
}
