using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyPayment'.<br/><br/></summary>
	[Serializable]
	public class CompanyPaymentEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private CountryEntity _country;
		private PurchAttributeLookupEntity _purchAttributeLookup;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private static System.Collections.Generic.Dictionary<string, string>	_customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		#region Class Constructors

		static CompanyPaymentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public CompanyPaymentEntity()
			: base("CompanyPaymentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyPaymentEntity(IEntityFields2 fields):
			base("CompanyPaymentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyPaymentEntity</param>
		public CompanyPaymentEntity(IValidator validator):
			base("CompanyPaymentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="copId">PK value for CompanyPayment which data should be fetched into this CompanyPayment object</param>
		public CompanyPaymentEntity(System.String copId):
			base("CompanyPaymentEntity")
		{
			InitClassEmpty(null, null);
			// Setting CopId only puts the key on the object. Nothing is fetched until an adapter
			// loads it.
			CopId = copId;
		}
		/// <summary> CTor</summary>
		/// <param name="copId">PK value for CompanyPayment which data should be fetched into this CompanyPayment object</param>
		/// <param name="validator">The custom validator object for this CompanyPaymentEntity</param>
		public CompanyPaymentEntity(System.String copId, IValidator validator):
			base("CompanyPaymentEntity")
		{
			InitClassEmpty(validator, null);
			CopId = copId;
		}
		
		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyPaymentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is readonly but not serialized, so it is rebuilt empty here.
			// Rules registered before serialization are not carried over.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities are not read back from
			// SerializationInfo, and fix-up is skipped too. This matches GetObjectData, which
			// writes them only when optimization is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// AfterSave is hooked again on each restored related entity, because event
					// subscriptions do not survive serialization.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchAttributeLookup = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup", typeof(PurchAttributeLookupEntity));
				if(_purchAttributeLookup!=null)
				{
					_purchAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed.
		/// IMPORTANT: When overriding this method, call the base implementation as well!</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field drops the matching related entity, so the navigator
			// cannot point at a record the new key no longer matches. CmpId is also part of the
			// primary key, so changing it unlinks Company as well.
			switch((CompanyPaymentFieldIndex)fieldIndex)
			{
				case CompanyPaymentFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CompanyPaymentFieldIndex.CopPayCntId:
					DesetupSyncCountry(true, false);
					break;
				case CompanyPaymentFieldIndex.PatIdHoldReason:
					DesetupSyncPurchAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// IMPORTANT: When overriding this method, call the base implementation as well!</summary>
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
				case "PurchAttributeLookup":
					this.PurchAttributeLookup = (PurchAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the fieldname specified and of the type of this entity</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CompanyPaymentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the name specified, it will recursively enumerate the entity inheritance tree to fetch the relations from any subtype.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCopPayCntId);
					break;
				case "PurchAttributeLookup":
					toReturn.Add(Relations.PurchAttributeLookupEntityUsingPatIdHoldReason);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if there are still one-way relations unresolved, in which case it resets these relations with the collection passed</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so the count stays zero and the base class
			// decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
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
				case "PurchAttributeLookup":
					SetupSyncPurchAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "PurchAttributeLookup":
					DesetupSyncPurchAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities of type 'CompanyPaymentEntity' to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, where this entity is related to</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_purchAttributeLookup!=null)
			{
				toReturn.Add(_purchAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets all related data collections, where this entity has a relation to. Only direct relations of this entity are returned.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#region Custom Serialization routines

		#region GetObjectData

		/// <summary>Makes the entity deliver the data it's Fields are holding to the caller. It also returns information about the state of the entity.</summary>	
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion.
				// Otherwise null is stored, so a deleted entity does not carry its graph across.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion?_purchAttributeLookup:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		#endregion

		#endregion

		/// <summary> Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyPaymentRelations().GetAllRelations();
		}



		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Company on this entity's CmpId. When CmpId is null the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
	
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CopPayCntId));
			return bucket;
		}
	
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdHoldReason));
			return bucket;
		}
	



		/// <summary> Creates a new IEntityFactory instance, which is used by the base class to create new entity objects.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyPaymentEntityFactory));
		}

		/// <summary> Adds the member collections of this entity to the Queue specified. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets the member collections of this entity from the Queue specified. </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has subordinate entity collections with references which are currently fetched into this entity object graph.</summary>
		/// <returns>True if a subordinate entitycollection has entities fetched, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasResults = false;
			return hasResults || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the member collection queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the data of this object. The keys are the entity member names in this object, the objects the data of the referenced entities. Used by ReferentialConstraints to synchronize the Foreign Keys of the querySpec entity with the entity fields.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("Country", _country);
			toReturn.Add("PurchAttributeLookup", _purchAttributeLookup);
			return toReturn;
		}

		/// <summary>Initializes the member datamembers of this entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Runs once from the static constructor. Each mapped field gets its own empty dictionary,
		/// so FieldsCustomProperties[name] can be read for every field without a missing-key check.
		/// A field added to the mapping also needs an entry here.
		/// </summary>
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopCreditDays", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopCreditLimit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopExpectedMonthlyBilling", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopIsOnHold", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopLocCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopPayAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopPayCntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopPayEmail", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopPayFax", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopPaymentDays", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopPayName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopPayPostCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopPayTown", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopPreferredComm", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopProjectValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopSalesInvoiceEmail", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopStartDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopState", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CopYearsInBusiness", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdHoldReason", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierInvoicingMethodId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyPaymentRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CompanyPayments", resetFKFields, new int[] { (int)CompanyPaymentFieldIndex.CmpId } );
			_company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This keeps the old entity from being
			// detached and its foreign key reset for nothing.
			if(_company==relatedEntity)
			{
				return;
			}
			// The previous entity is detached and its FK field reset before the new one is
			// attached. Attaching first would leave two entities syncing into CmpId.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyPaymentRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on a property with name PropertyChangedParamName of a related entity through property Company</summary>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyPaymentRelations.CountryEntityUsingCopPayCntIdStatic, true, signalRelatedEntity, "CompanyPayments", resetFKFields, new int[] { (int)CompanyPaymentFieldIndex.CopPayCntId } );
			_country = null;
		}

		/// <summary>setups the sync logic for member _country</summary>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country==relatedEntity)
			{
				return;
			}
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyPaymentRelations.CountryEntityUsingCopPayCntIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on a property with name PropertyChangedParamName of a related entity through property Country</summary>
		private void OnCountryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
		
		/// <summary>Removes the sync logic for member _purchAttributeLookup</summary>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyPaymentRelations.PurchAttributeLookupEntityUsingPatIdHoldReasonStatic, true, signalRelatedEntity, "CompanyPayments", resetFKFields, new int[] { (int)CompanyPaymentFieldIndex.PatIdHoldReason } );
			_purchAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _purchAttributeLookup</summary>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			if(_purchAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPurchAttributeLookup(true, true);
			_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCompanyPaymentRelations.PurchAttributeLookupEntityUsingPatIdHoldReasonStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on a property with name PropertyChangedParamName of a related entity through property PurchAttributeLookup</summary>
		private void OnPurchAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		


		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh set is made. Fields must be in
			// place before InitClassMembers, because dependency injection may touch them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyPaymentRelations Relations
		{
			// Each read builds a new relations object, so callers should not rely on getting the
			// same instance twice.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompanyPaymentRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Company'.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			// relations[0] is safe here because GetRelationsForField always returns exactly one
			// relation for "Company". A name with no case returns an empty collection, and
			// indexing that would throw.
			get { var relations = GetRelationsForField("Company"); return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)relations[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyPaymentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Country'.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get { var relations = GetRelationsForField("Country"); return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)relations[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyPaymentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PurchAttributeLookup'.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup
		{
			get { var relations = GetRelationsForField("PurchAttributeLookup"); return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory))), (IEntityRelation)relations[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyPaymentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CompanyPaymentEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Hashtable contains per fieldname a hashtable of name-value pairs. Pseudo code example: CustomFieldPropertis["fieldname"]["propertyname"]="propertyvalue".</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Hashtable contains per fieldname a hashtable of name-value pairs. Pseudo code example: CustomFieldPropertis["fieldname"]["propertyname"]="propertyvalue".</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CmpId property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CmpId, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CmpId, value); }
		}

		/// <summary>The CopCreditDays property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopCreditDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> CopCreditDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)CompanyPaymentFieldIndex.CopCreditDays, false); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopCreditDays, value); }
		}

		/// <summary>The CopCreditLimit property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopCreditLimit".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CopCreditLimit
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CompanyPaymentFieldIndex.CopCreditLimit, false); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopCreditLimit, value); }
		}

		/// <summary>The CopExpectedMonthlyBilling property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopExpectedMonthlyBilling".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CopExpectedMonthlyBilling
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CompanyPaymentFieldIndex.CopExpectedMonthlyBilling, false); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopExpectedMonthlyBilling, value); }
		}

		/// <summary>The CopId property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CopId
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopId, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopId, value); }
		}

		/// <summary>The CopIsOnHold property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopIsOnHold".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CopIsOnHold
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CompanyPaymentFieldIndex.CopIsOnHold, false); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopIsOnHold, value); }
		}

		/// <summary>The CopLocCode property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopLocCode".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopLocCode
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopLocCode, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopLocCode, value); }
		}

		/// <summary>The CopPayAddress property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopPayAddress".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopPayAddress
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopPayAddress, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopPayAddress, value); }
		}

		/// <summary>The CopPayCntId property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopPayCntId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopPayCntId
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopPayCntId, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopPayCntId, value); }
		}

		/// <summary>The CopPayEmail property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopPayEmail".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopPayEmail
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopPayEmail, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopPayEmail, value); }
		}

		/// <summary>The CopPayFax property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopPayFax".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopPayFax
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopPayFax, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopPayFax, value); }
		}

		/// <summary>The CopPaymentDays property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopPaymentDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> CopPaymentDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)CompanyPaymentFieldIndex.CopPaymentDays, false); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopPaymentDays, value); }
		}

		/// <summary>The CopPayName property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopPayName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopPayName
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopPayName, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopPayName, value); }
		}

		/// <summary>The CopPayPostCode property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopPayPostCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopPayPostCode
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopPayPostCode, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopPayPostCode, value); }
		}

		/// <summary>The CopPayTown property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopPayTown".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopPayTown
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopPayTown, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopPayTown, value); }
		}

		/// <summary>The CopPreferredComm property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopPreferredComm".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopPreferredComm
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopPreferredComm, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopPreferredComm, value); }
		}

		/// <summary>The CopProjectValue property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopProjectValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CopProjectValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CompanyPaymentFieldIndex.CopProjectValue, false); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopProjectValue, value); }
		}

		/// <summary>The CopSalesInvoiceEmail property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopSalesInvoiceEmail".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopSalesInvoiceEmail
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopSalesInvoiceEmail, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopSalesInvoiceEmail, value); }
		}

		/// <summary>The CopStartDate property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopStartDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> CopStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CompanyPaymentFieldIndex.CopStartDate, false); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopStartDate, value); }
		}

		/// <summary>The CopState property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopState".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopState
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopState, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopState, value); }
		}

		/// <summary>The CopUpdatedBy property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CopUpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.CopUpdatedBy, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopUpdatedBy, value); }
		}

		/// <summary>The CopUpdatedOn property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CopUpdatedOn
		{
			// CopUpdatedOn is not nullable, so reading it before it has a value means casting null
			// to DateTime, which throws. On save, SetAuditFields fills it unless auditing is
			// bypassed.
			get { return (System.DateTime)GetValue((int)CompanyPaymentFieldIndex.CopUpdatedOn, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopUpdatedOn, value); }
		}

		/// <summary>The CopYearsInBusiness property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."CopYearsInBusiness".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CopYearsInBusiness
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CompanyPaymentFieldIndex.CopYearsInBusiness, false); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.CopYearsInBusiness, value); }
		}

		/// <summary>The PatIdHoldReason property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."PatIdHoldReason".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PatIdHoldReason
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.PatIdHoldReason, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.PatIdHoldReason, value); }
		}

		/// <summary>The Rowguid property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyPaymentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.Rowguid, value); }
		}

		/// <summary>The SupplierInvoicingMethodId property of the Entity CompanyPayment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CompanyPayment"."SupplierInvoicingMethodId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SupplierInvoicingMethodId
		{
			get { return (System.String)GetValue((int)CompanyPaymentFieldIndex.SupplierInvoicingMethodId, true); }
			set	{ SetValue((int)CompanyPaymentFieldIndex.SupplierInvoicingMethodId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator. The
				// navigator would also update the reverse CompanyPayments side, which is still
				// being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both ends in line: it sets CmpId
					// and updates the reverse CompanyPayments side.
					SetSingleRelatedEntityNavigator(value, "CompanyPayments", "Company", _company, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "CompanyPayments", "Country", _country, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PurchAttributeLookupEntity PurchAttributeLookup
		{
			get { return _purchAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPurchAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CompanyPayments", "PurchAttributeLookup", _purchAttributeLookup, true); 
				}
			}
		}


		/// <summary>Determines whether the entity is a subtype of another entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Determines whether entity is the root entity of an inheritance hierarchy, or a subtype of such a hierarchy. Will always return false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the value of the entity's discriminator field. Only valid if the entity class is in an inheritance hierarchy.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyPaymentEntity; } }


		/// <summary> Fires the OnInitialized event, it is called when the entity is fully constructed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitializedCode
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips, so assigning the same value
		/// twice raises one event at most.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
					if(_isValid == value) 
						return;
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
			}	
		}
		/// <summary>
		/// Runs every registered rule. A rule that returns null or empty passes; any other text is
		/// recorded as that field's error and a change notification is raised so bound views
		/// refresh. Rules that pass do not clear an earlier error on their field, so the result
		/// also depends on errors already in DataErrorInfoErrorsPerField.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// The entity counts as valid only when no field errors remain from any source,
			// including errors set through SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		/// <summary>
		/// Stamps audit columns by name suffix rather than by fixed field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is covered. Created fields are written only
		/// while the entity is new; Updated fields are written on every save. Times use local
		/// DateTime.Now, not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			
			// The user service is resolved from the service locator on every save, so a locator
			// with no IContextUserService registered makes every save fail here unless
			// ByPassAutoAuditing is set.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var name in Fields.GetFieldNames())
			{
				if(IsNew)
				{
					if(name.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept instead
						// of being cleared. CopUpdatedBy is NVarChar(20), so a longer id is a
						// problem at the database, not here.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[name].CurrentValue = (string)contextUserService.GetCurrentUser().UserId;
					}
					if(name.EndsWith("CreatedOn"))
					{
						Fields[name].CurrentValue = DateTime.Now;
					}
				}
				if(name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[name].CurrentValue = (string)contextUserService.GetCurrentUser().UserId;
				}
				if(name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		// when set to true, the audit updates to the entity will not be automatically overwritten.
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Audit fields are stamped before validation, so rules that check UpdatedBy or UpdatedOn
		/// see the values about to be saved. Validation failure throws ORMEntityValidationException
		/// and stops the save before any key is generated, so a rejected entity keeps a null key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// All per-field errors are joined, one per line, into the exception message. When
			// DataErrorInfoErrorsPerField is null the message carries only the fixed prefix.
			if (!ValidateThis())
			{
				var sbuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField !=null)
					foreach (var kvp in DataErrorInfoErrorsPerField) { sbuilder.Append(Environment.NewLine); sbuilder.Append(kvp.Value); }
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+Environment.NewLine +sbuilder.ToString(), this);
			}

			// Key generation runs only for new entities with a single string primary key whose
			// value is still null. An empty string counts as assigned and is left alone. The key
			// shown here has two fields, CmpId and CopId, both marked as PK, so the count check
			// decides whether this branch ever runs for this entity.
			if (IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					// try to assign the primary key using PrimaryKeyGenerator
					if(PrimaryKeyFields[0].DataType == typeof(String))
					{
						// single string PK not assigned, let's see if we can generate it
						if (Fields[PrimaryKeyFields[0].Name].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity follows its
							// identifier scheme. If it does not, the key stays null and the save
							// goes on with it unassigned.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newGuid = pkGenerator.GeneratePrimaryKey(this);
								Fields[PrimaryKeyFields[0].Name].CurrentValue = newGuid;
							}
						}
					}
				}
			}
				
		}

		
		/// <summary>
		/// Lets outside code record an error against a field, such as one found on a related
		/// entity. The error takes part in the next ValidateThis and save check.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			  SetEntityFieldError(fieldname, result, false);
			  OnPropertyChanged(fieldname);
		}

		#region Included Member Names

		public static class MemberNames
		{
			public static readonly string Company = @"Company";
			public static readonly string Country = @"Country";
			public static readonly string PurchAttributeLookup = @"PurchAttributeLookup";
		}
		#endregion
	}
}
