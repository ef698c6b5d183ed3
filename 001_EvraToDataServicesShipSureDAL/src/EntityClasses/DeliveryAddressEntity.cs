using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DeliveryAddress'.<br/><br/></summary>
	[Serializable]
	public class DeliveryAddressEntity : CommonEntityBase
		{
		private EntityCollection<EntOrderDeliveryEntity> _entOrderDeliveries;
		private EntityCollection<OrderDeliveryEntity> _orderDeliveries;
		private CompanyEntity _company;
		private CountryEntity _country;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Copies the company and contact details of the supplier passed in into this delivery address.</summary>
		/// <param name="supplier">The supplier whose details are copied.</param>
		public void SetDeliveryAddressProperties(CompanyEntity supplier)
		{
			// Only null strings are replaced by empty strings; DeaState is copied as it is and can
			// stay null. Setting CmpId and CntId changes the foreign keys, which detaches any
			// Company or Country already referenced through PerformDesyncSetupFKFieldChange.
			CmpId = supplier.CmpId;
			CntId = supplier.CntId;
			DeaAddr = supplier.CmpAddr ?? "";
			DeaTown = supplier.CmpTown ?? "";
			DeaState = supplier.CmpState;
			DeaPostCode = supplier.CmpPostCode ?? "";
			DeaTelephone = supplier.CmpTelephone ?? "";
			DeaFax = supplier.CmpFax ?? "";
			DeaEmail = supplier.CmpEmail ?? "";
			DeaTelex = supplier.CmpTelex ?? "";
		}

		/// <summary>Copies the company and contact details of a new company into this delivery address and marks it as the default address.</summary>
		/// <param name="newCompany">The new company whose details are copied.</param>
		public void SetNewCompanyDeliveryAddressProperties(CompanyEntity newCompany)
		{
			// Same copy as SetDeliveryAddressProperties, plus DeaDefault set to true. Nothing here
			// clears the default flag on the company's other addresses.
			CmpId = newCompany.CmpId;
			CntId = newCompany.CntId;
			DeaAddr = newCompany.CmpAddr ?? "";
			DeaTown = newCompany.CmpTown ?? "";
			DeaState = newCompany.CmpState;
			DeaPostCode = newCompany.CmpPostCode ?? "";
			DeaTelephone = newCompany.CmpTelephone ?? "";
			DeaFax = newCompany.CmpFax ?? "";
			DeaEmail = newCompany.CmpEmail ?? "";
			DeaTelex = newCompany.CmpTelex ?? "";
			DeaDefault = true;
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static DeliveryAddressEntity()
		{
			// Runs once per type, so every instance shares the same custom property tables.
			SetupCustomPropertyHashtables();
		}



		/// <summary> Default CTor</summary>
		public DeliveryAddressEntity() : base("DeliveryAddressEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for under the hood fetches, for example when prefetching data.</remarks>
		public DeliveryAddressEntity(IEntityFields2 fields) : base("DeliveryAddressEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DeliveryAddressEntity</param>
		public DeliveryAddressEntity(IValidator validator) : base("DeliveryAddressEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="deaId">PK value for DeliveryAddress which data should be fetched into this DeliveryAddress object</param>
		public DeliveryAddressEntity(System.String deaId) : base("DeliveryAddressEntity")
		{
			InitClassEmpty(null, null);
			this.DeaId = deaId;
		}

		/// <summary> CTor</summary>
		/// <param name="deaId">PK value for DeliveryAddress which data should be fetched into this DeliveryAddress object</param>
		/// <param name="validator">The custom validator object for this DeliveryAddressEntity</param>
		public DeliveryAddressEntity(System.String deaId, IValidator validator) : base("DeliveryAddressEntity")
		{
			InitClassEmpty(validator, null);
			this.DeaId = deaId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DeliveryAddressEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initialiser does not run on the deserialisation path, so the rule
			// dictionary must be created here or ValidateThis would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialisation the related members are not written to the stream in
			// GetObjectData, so they must not be read here either; the two branches have to match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entOrderDeliveries = (EntityCollection<EntOrderDeliveryEntity>)info.GetValue("_entOrderDeliveries", typeof(EntityCollection<EntOrderDeliveryEntity>));
				_orderDeliveries = (EntityCollection<OrderDeliveryEntity>)info.GetValue("_orderDeliveries", typeof(EntityCollection<OrderDeliveryEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// Handlers are attached again because event subscriptions are not carried
					// through serialisation.
					_company.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DeliveryAddressFieldIndex)fieldIndex)
			{
				// Changing a foreign key field detaches the related entity so the reference can
				// never point to a row other than the one the key names. The key field itself is
				// not reset, since it holds the new value.
				case DeliveryAddressFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case DeliveryAddressFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

	
		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "EntOrderDeliveries":
					this.EntOrderDeliveries.Add((EntOrderDeliveryEntity)entity);
					break;
				case "OrderDeliveries":
					this.OrderDeliveries.Add((OrderDeliveryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DeliveryAddressEntity.GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(DeliveryAddressEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "Country":
					toReturn.Add(DeliveryAddressEntity.Relations.CountryEntityUsingCntId);
					break;
				case "EntOrderDeliveries":
					toReturn.Add(DeliveryAddressEntity.Relations.EntOrderDeliveryEntityUsingDeaId);
					break;
				case "OrderDeliveries":
					toReturn.Add(DeliveryAddressEntity.Relations.OrderDeliveryEntityUsingDeaId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfIssues = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relation checks of its own, so the count stays
					// zero and only the base result matters.
					return numberOfIssues > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "EntOrderDeliveries":
					EntOrderDeliveries.Add((EntOrderDeliveryEntity)relatedEntity);
					break;
				case "OrderDeliveries":
					OrderDeliveries.Add((OrderDeliveryEntity)relatedEntity);
					break;
			default:
				break;
			}
		}

		
		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					// Here the key fields are reset because the relation itself is being removed,
					// unlike a plain change of the key value.
					DesetupSyncCompany(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "EntOrderDeliveries":
					base.PerformRelatedEntityRemoval(EntOrderDeliveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderDeliveries":
					base.PerformRelatedEntityRemoval(OrderDeliveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The company and country are saved before this address, since their keys must exist
			// before the foreign keys here can be written.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(EntOrderDeliveries);
			toReturn.Add(OrderDeliveries);
			return toReturn;
		}

		/// <summary>Method used by the serialization code to serialize this object's properties</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds entities and the entity is not marked
				// for deletion; otherwise null is written and the reading constructor gets null
				// for it.
				info.AddValue("_entOrderDeliveries", ((_entOrderDeliveries!=null) && ((_entOrderDeliveries.Count>0) && !this.MarkedForDeletion))?_entOrderDeliveries:null);
				info.AddValue("_orderDeliveries", ((_orderDeliveries!=null) && ((_orderDeliveries.Count>0) && !this.MarkedForDeletion))?_orderDeliveries:null);
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));

			}

			// ---------------------------------------------------------
			// finally, trigger base class's version of this method which
			// takes care of the base class's property serialization.
			// This method will serialize all field's values of the entity to
			// the serialization info object.
			// ---------------------------------------------------------
			base.GetObjectData(info, context);
		}
		
		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DeliveryAddressRelations().GetAllRelations();
		}
		
		/// <summary>
		/// Retrieves the related entities of type 'EntOrderDeliveries' and returns them.
		/// </summary>
		/// <returns>A preset IRelationPredicateBucket instance which holds the relation information to retrieve the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntOrderDeliveries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current DeaId; for a new entity whose key is not yet generated
			// it compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntOrderDeliveryFields.DeaId, null, ComparisonOperator.Equal, this.DeaId));
		
			return bucket;
		}
		
		/// <summary>
		/// Retrieves the related entities of type 'OrderDeliveries' and returns them.
		/// </summary>
		/// <returns>A preset IRelationPredicateBucket instance which holds the relation information to retrieve the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDeliveries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDeliveryFields.DeaId, null, ComparisonOperator.Equal, this.DeaId));
		
			return bucket;
		}
		
		/// <summary>
		/// Retrieves the related entities of type 'CompanyEntityUsingCmpId' and returns them.
		/// </summary>
		/// <returns>A preset IRelationPredicateBucket instance which holds the relation information to retrieve the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			
			return bucket;
		}
		
		/// <summary>
		/// Retrieves the related entities of type 'CountryEntityUsingCntId' and returns them.
		/// </summary>
		/// <returns>A preset IRelationPredicateBucket instance which holds the relation information to retrieve the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
				
			return bucket;
		}


	
		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DeliveryAddressEntityFactory));
		}
		
		
		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueueing must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, or collections end up in the wrong fields.
			collectionsQueue.Enqueue(_entOrderDeliveries);
			collectionsQueue.Enqueue(_orderDeliveries);
		}
		
		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_entOrderDeliveries = (EntityCollection<EntOrderDeliveryEntity>)(collectionsQueue.Dequeue());
			_orderDeliveries = (EntityCollection<OrderDeliveryEntity>)(collectionsQueue.Dequeue());
		}
		
		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			// A collection counts as populated once it has been created, even when it is empty.
			result |= _entOrderDeliveries != null;
			result |= _orderDeliveries != null;
			return result || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in the queue is read in the same order as the collections are enqueued; a
			// false flag leaves a null in that position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntOrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntOrderDeliveryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDeliveryEntityFactory))) : null);
		}
	
		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("Country", _country);
			toReturn.Add("EntOrderDeliveries", _entOrderDeliveries);
			toReturn.Add("OrderDeliveries", _orderDeliveries);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and type subtypes for custom properties, with name-value pairs.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so looking up any field name listed here never
			// fails for a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaAddr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaFax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaLatSec", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaLongSec", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaPostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaTelephone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaTelex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaTown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", StaticDeliveryAddressRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "DeliveryAddress", resetFKFields, new int[] { (int)DeliveryAddressFieldIndex.CmpId } );		
			_company = null;
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as the relation of this entity</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early, so handlers are not detached and
			// added twice and the foreign key is not reset.
			if(_company==relatedEntity)
			{
				return;
			}
			// The old company is detached and its key reset before the new one is linked, so the
			// key field takes the new entity's value and never keeps the old one.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticDeliveryAddressRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of related entity and reacts if necessary by resetting corresponding FK fields.</summary>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler(OnCountryPropertyChanged), "Country", StaticDeliveryAddressRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "DeliveryAddress", resetFKFields, new int[] { (int)DeliveryAddressFieldIndex.CntId } );		
			_country = null;
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as the relation of this entity</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Same rule as for the company: reassigning the current instance changes nothing.
			if(_country==relatedEntity)
			{
				return;
			}
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticDeliveryAddressRelations.CountryEntityUsingCntIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of related entity and reacts if necessary by resetting corresponding FK fields.</summary>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DeliveryAddressEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by a fetch are used as they are; otherwise a fresh, empty field set
			// is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Gets the singleton of the Relations instance which can be used to query for filters on related entities. </summary>
		public static DeliveryAddressRelations Relations
		{
			// A new instance is created on each read, despite the summary.
			get	{ return new DeliveryAddressRelations(); }
		}

		/// <summary> CustomProperties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the related entities of type 'EntOrderDelivery' </summary>
		public static IPrefetchPathElement2 PrefetchPathEntOrderDeliveries
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<EntOrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntOrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("EntOrderDeliveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DeliveryAddressEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderDeliveryEntity, 0, null, null, null, null, "EntOrderDeliveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the related entities of type 'OrderDelivery' </summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDeliveries
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<OrderDeliveryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDeliveryEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDeliveries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DeliveryAddressEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderDeliveryEntity, 0, null, null, null, null, "OrderDeliveries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the related entities of type 'Company' </summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DeliveryAddressEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Returns a prefetch path element which can be used to eagerly fetch the related entities of type 'Country' </summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DeliveryAddressEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> CustomProperties of this entity type.</summary>
		[Browsable(false), XmlIgnore] 
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return DeliveryAddressEntity.CustomProperties;} }
		/// <summary> FieldsCustomProperties of this entity type, with the name of the field as the first key, and a Dictionary with a 'Name-Value' pair for each custom property for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> FieldsCustomProperties of this entity type, with the name of the field as the first key, and a Dictionary with a 'Name-Value' pair for each custom property for that field.</summary>
		[Browsable(false), XmlIgnore] 
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return DeliveryAddressEntity.FieldsCustomProperties;} }


		/// <summary> The CmpId property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.CmpId, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.CmpId, value); }
		}

		/// <summary> The CntId property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.CntId, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.CntId, value); }
		}

		/// <summary> The DeaAddr property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaAddr
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaAddr, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaAddr, value); }
		}

		/// <summary> The DeaDefault property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual Nullable<System.Boolean> DeaDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DeliveryAddressFieldIndex.DeaDefault, false); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaDefault, value); }
		}

		/// <summary> The DeaDeleted property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual Nullable<System.Boolean> DeaDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DeliveryAddressFieldIndex.DeaDeleted, false); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaDeleted, value); }
		}

		/// <summary> The DeaEmail property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaEmail
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaEmail, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaEmail, value); }
		}

		/// <summary> The DeaFax property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaFax
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaFax, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaFax, value); }
		}

		/// <summary> The DeaId property of the Entity DeliveryAddress<br/><br/></summary>
		/// <remarks>Mandatory field</remarks>
		public virtual System.String DeaId
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaId, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaId, value); }
		}

		/// <summary> The DeaLatDegree property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual Nullable<System.Decimal> DeaLatDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)DeliveryAddressFieldIndex.DeaLatDegree, false); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaLatDegree, value); }
		}

		/// <summary> The DeaLatIndicator property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaLatIndicator
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaLatIndicator, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaLatIndicator, value); }
		}

		/// <summary> The DeaLatMin property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual Nullable<System.Decimal> DeaLatMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)DeliveryAddressFieldIndex.DeaLatMin, false); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaLatMin, value); }
		}

		/// <summary> The DeaLatSec property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual Nullable<System.Decimal> DeaLatSec
		{
			get { return (Nullable<System.Decimal>)GetValue((int)DeliveryAddressFieldIndex.DeaLatSec, false); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaLatSec, value); }
		}

		/// <summary> The DeaLongDegree property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual Nullable<System.Decimal> DeaLongDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)DeliveryAddressFieldIndex.DeaLongDegree, false); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaLongDegree, value); }
		}

		/// <summary> The DeaLongIndicator property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaLongIndicator
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaLongIndicator, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaLongIndicator, value); }
		}

		/// <summary> The DeaLongMin property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual Nullable<System.Decimal> DeaLongMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)DeliveryAddressFieldIndex.DeaLongMin, false); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaLongMin, value); }
		}

		/// <summary> The DeaLongSec property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual Nullable<System.Decimal> DeaLongSec
		{
			get { return (Nullable<System.Decimal>)GetValue((int)DeliveryAddressFieldIndex.DeaLongSec, false); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaLongSec, value); }
		}

		/// <summary> The DeaPostCode property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaPostCode
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaPostCode, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaPostCode, value); }
		}

		/// <summary> The DeaState property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaState
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaState, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaState, value); }
		}

		/// <summary> The DeaTelephone property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaTelephone
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaTelephone, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaTelephone, value); }
		}

		/// <summary> The DeaTelex property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaTelex
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaTelex, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaTelex, value); }
		}

		/// <summary> The DeaTown property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaTown
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaTown, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaTown, value); }
		}

		/// <summary> The DeaUpdatedBy property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.String DeaUpdatedBy
		{
			get { return (System.String)GetValue((int)DeliveryAddressFieldIndex.DeaUpdatedBy, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaUpdatedBy, value); }
		}

		/// <summary> The DeaUpdatedOn property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual Nullable<System.DateTime> DeaUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DeliveryAddressFieldIndex.DeaUpdatedOn, false); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.DeaUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity DeliveryAddress<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DeliveryAddressFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DeliveryAddressFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'EntOrderDeliveryEntity' which has to be fetched earlier.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		[TypeContainedAttribute(typeof(EntOrderDeliveryEntity))]
		public virtual EntityCollection<EntOrderDeliveryEntity> EntOrderDeliveries
		{
			get { return GetOrCreateEntityCollection<EntOrderDeliveryEntity, EntOrderDeliveryEntityFactory>("DeliveryAddress", true, false, ref _entOrderDeliveries);	}	
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'OrderDeliveryEntity' which has to be fetched earlier.<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
		[TypeContainedAttribute(typeof(OrderDeliveryEntity))]
		public virtual EntityCollection<OrderDeliveryEntity> OrderDeliveries
		{
			get { return GetOrCreateEntityCollection<OrderDeliveryEntity, OrderDeliveryEntityFactory>("DeliveryAddress", true, false, ref _orderDeliveries);	}	
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// While deserialising, the link is set up directly without the navigator, which would
			// otherwise also change the other side of the relation or the foreign key.
			set { if(IsDeserializing) { SetupSyncCompany(value);} else {
				SetSingleRelatedEntityNavigator(value, "DeliveryAddress", "Company", _company, true); }}
		}

		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set { if(IsDeserializing) { SetupSyncCountry(value);} else {
				SetSingleRelatedEntityNavigator(value, "DeliveryAddress", "Country", _country, true); }}
		}
		
		/// <inheritdoc/>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if the Entity is a SubType of another Entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Returns the ShipSureEntityType number for this entity.</summary>
		[Browsable(false), XmlIgnore] 
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DeliveryAddressEntity; }
        }

		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary> Occurs when the validity of this entity has changed.</summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of validity, so calling ValidateThis
				// repeatedly with the same outcome raises ValidationChanged once at most.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		public bool ValidateThis() {
			// With no rules registered, the loop does nothing and the result rests only on errors
			// already stored on the entity.
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// A rule reports failure by returning a non-empty message, and its dictionary
					// key is used as the field name the error is attached to. OnPropertyChanged is
					// raised so bound views pick up the new error text.
					SetEntityFieldError(validationRule.Key, validationResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged from all field errors held by the entity, not only those the
			// rules just returned. ValidateThis never clears an earlier error, so an entity stays
			// invalid until the base class removes it, even if every rule now passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#region Autoaudit Population

		/// <summary>
		/// Called from OnBeforeEntitySave unless ByPassAutoAuditing is set. Times come from
		/// DateTime.Now, the local clock of the server doing the save, not UTC.
		/// </summary>
		void SetAuditFields()
		{
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is filled. Created fields are written only for a new entity;
			// updated fields are written on every save.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// The user id is only written when it is not null, so a save made with no
					// current user keeps whatever value the field already held. The current user
					// is fetched again for each match instead of once.
					if (fieldName.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					else if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy") && userService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				else if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}
		
		/// <summary>
		/// When true, the save keeps audit values the caller has set instead of overwriting them;
		/// validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		#endregion

		/// <summary>Called when just before the entity is saved into the persistent storage.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			//Fill Audit Fields if required
			if(!ByPassAutoAuditing)
				SetAuditFields();
			
			//Final Validation before save
			if (!ValidateThis())
			{
				// Every stored field error is joined into the exception message, one per line,
				// including errors set earlier through SetRelatedEntityFieldError and not only
				// those found by this validation pass.
				StringBuilder errAdditionalInfo = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errKeyValuePair in DataErrorInfoErrorsPerField)
					{
						errAdditionalInfo.Append(Environment.NewLine);
						errAdditionalInfo.Append(errKeyValuePair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errAdditionalInfo.ToString(), this);
			}
			
			//Now to check if it should be a ShipSure type ID
			if (this.IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					string newID = primaryKeyGenerator.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = newID;
				}
			}
		}

		#region Relation Validation

		/// <summary> Flags the Field defined by the FieldName parameter of having a Relation Error</summary>
		/// <param name="fieldname">The Fieldname to appy the Error to</param>
		/// <param name="result">The Text of the Error</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string Country = "Country";
			public static readonly string EntOrderDeliveries = "EntOrderDeliveries";
			public static readonly string OrderDeliveries = "OrderDeliveries";
		}
	}
}

#pragma warning restore
