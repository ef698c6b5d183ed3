///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using System.Data;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceDetailRecharge'.<br /><br /></summary>
	[Serializable]
	public class InvoiceDetailRechargeEntity : CommonEntityBase
		
	{
		private EntityCollection<FNHOBBatchCustLineDetailEntity> _fNHOBBatchCustLineDetails;
		private AccountMasterEntity _accountMaster;
		private InvoiceDetailEntity _invoiceDetail;
		private CompanyEntity _company;
		private CurrencyEntity _currency;
		private InvoiceDetailTemporaryRechargeMappingEntity _invoiceDetailTemporaryRechargeMapping;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        public int LineNumber { get; set; }
		// __LLBLGENPRO_USER_CODE_REGION_END


 

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InvoiceDetailRechargeEntity()
		{
			// The tables are built once per AppDomain, before any instance exists, and are shared
			// by every instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Collection containing validation logic which is bound to this entity</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public InvoiceDetailRechargeEntity():base("InvoiceDetailRechargeEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceDetailRechargeEntity(IEntityFields2 fields):base("InvoiceDetailRechargeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceDetailRechargeEntity</param>
		public InvoiceDetailRechargeEntity(IValidator validator):base("InvoiceDetailRechargeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="idrId">PK value for InvoiceDetailRecharge which data should be fetched into this InvoiceDetailRecharge object</param>
		public InvoiceDetailRechargeEntity(System.String idrId):base("InvoiceDetailRechargeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, so it lands in the newly created fields. This
			// constructor does not fetch the row itself.
			this.IdrId = idrId;
		}

		/// <summary> CTor</summary>
		/// <param name="idrId">PK value for InvoiceDetailRecharge which data should be fetched into this InvoiceDetailRecharge object</param>
		/// <param name="validator">The custom validator object for this InvoiceDetailRechargeEntity</param>
		public InvoiceDetailRechargeEntity(System.String idrId, IValidator validator):base("InvoiceDetailRechargeEntity")
		{
			InitClassEmpty(validator, null);
			this.IdrId = idrId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceDetailRechargeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization, none of the related entities below are read
			// from the stream. They come back through the framework's own fast path instead.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
                    _fNHOBBatchCustLineDetails = (EntityCollection<FNHOBBatchCustLineDetailEntity>)info.GetValue("_fNHOBBatchCustLineDetails", typeof(EntityCollection<FNHOBBatchCustLineDetailEntity>));
					_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
					if(_accountMaster!=null)
					{
						// Handlers are attached again because event subscriptions are not carried
						// across serialization. Without them, this entity is not told when a
						// related entity is saved.
						_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_invoiceDetail = (InvoiceDetailEntity)info.GetValue("_invoiceDetail", typeof(InvoiceDetailEntity));
					if(_invoiceDetail!=null)
					{
						_invoiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
					if(_company!=null)
					{
						_company.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
					if(_currency!=null)
					{
						_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_invoiceDetailTemporaryRechargeMapping = (InvoiceDetailTemporaryRechargeMappingEntity)info.GetValue("_invoiceDetailTemporaryRechargeMapping", typeof(InvoiceDetailTemporaryRechargeMappingEntity));
					if(_invoiceDetailTemporaryRechargeMapping!=null)
					{
						_invoiceDetailTemporaryRechargeMapping.AfterSave+=new EventHandler(OnEntityAfterSave);
					}

				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
                // __LLBLGENPRO_USER_CODE_REGION_END
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>PerformDesyncSetupFKFieldChange gets called when a FK field changed value, and we have an object
		/// related to this entity via the FK field which change (so the entity on the other end by its PK, as well
		/// as our instance, so the entity related to us via the changed FK field).
		/// This method will sync the references so that the update process will succeed, that is: we will re-set
		/// the object related to us via the FK field so the combination FK field - related object, both are in 
		/// sync.</summary>
		/// <param name="fieldIndex">Index of the field which has changed its value</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceDetailRechargeFieldIndex)fieldIndex)
			{
				// A foreign key value was changed directly, so the related object no longer
				// matches it. The object is detached and its back-reference removed, but the
				// foreign key field is not reset, so the new value survives.
				case InvoiceDetailRechargeFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case InvoiceDetailRechargeFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case InvoiceDetailRechargeFieldIndex.IdrRecoverFromCmpId:
					DesetupSyncCompany(true, false);
					break;
				case InvoiceDetailRechargeFieldIndex.IndId:
					DesetupSyncInvoiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks> Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "InvoiceDetail":
					this.InvoiceDetail = (InvoiceDetailEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)entity);
					break;
				case "InvoiceDetailTemporaryRechargeMapping":
					this.InvoiceDetailTemporaryRechargeMapping = (InvoiceDetailTemporaryRechargeMappingEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a field when the field represents a FK. If the field is not a FK, it will return an empty set</summary>
		/// <remarks>Used by DAO classes which perform related entity saving.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for a field representing a FK, otherwise it will return an empty set.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "InvoiceDetail":
					toReturn.Add(Relations.InvoiceDetailEntityUsingIndId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingIdrRecoverFromCmpId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "FNHOBBatchCustLineDetails":
					toReturn.Add(Relations.FNHOBBatchCustLineDetailEntityUsingIdrId);
					break;
				case "InvoiceDetailTemporaryRechargeMapping":
					toReturn.Add(Relations.InvoiceDetailTemporaryRechargeMappingEntityUsingIdrId);
					break;
				default:
					break;
			}
			// Names that are not navigators give an empty collection, not an error.
			return toReturn;
		}

		/// <summary> Determines whether this entity has a one way relation for the navigator specified. 
		/// Example: for OrderEntity, propertyName "Customer" will return true, while "OrderDetails" will return false</summary>
		/// <param name="propertyName">Name of the relation</param>
		/// <returns>true if we have this relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity declares no one-way relations of its own, so the answer always comes
			// from the base.
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field related entity property which should be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "InvoiceDetail":
					SetupSyncInvoiceDetail(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)relatedEntity);
					break;
				case "InvoiceDetailTemporaryRechargeMapping":
					SetupSyncInvoiceDetailTemporaryRechargeMapping(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field related entity property which should be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					// Here the foreign key field is reset to match the removed object, but the
					// related entity is not signalled back, because the removal came from that
					// side.
					DesetupSyncAccountMaster(false, true);
					break;
				case "InvoiceDetail":
					DesetupSyncInvoiceDetail(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "FNHOBBatchCustLineDetails":
					// The collection side uses the framework removal so the child's pointer back
					// to this entity is handled as signalRelatedEntityManyToOne asks.
					base.PerformRelatedEntityRemoval(this.FNHOBBatchCustLineDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceDetailTemporaryRechargeMapping":
					DesetupSyncInvoiceDetailTemporaryRechargeMapping(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity references (related entities which depend on this entity for their existence).</summary>
		/// <returns>List of entity references</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The temporary mapping depends on this entity's IdrId, so it is listed here and saved
			// after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceDetailTemporaryRechargeMapping!=null)
			{
				toReturn.Add(_invoiceDetailTemporaryRechargeMapping);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections where the entity is the depending entity in the related entities hierarchy.</summary>
		/// <returns>List of entity collections</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The account, invoice detail, company and currency are saved before this entity, so
			// their keys exist when this row's foreign keys are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_invoiceDetail!=null)
			{
				toReturn.Add(_invoiceDetail);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections which are related to this entity.</summary>
		/// <returns>List of entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FNHOBBatchCustLineDetails);
			return toReturn;
		}

		/// <summary>Stores the related entities of this entity in the serialization info.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is stored as null, and a deleted entity stores no related
				// entities. Either way, the deserialization constructor then reads null for them.
				info.AddValue("_fNHOBBatchCustLineDetails", ((_fNHOBBatchCustLineDetails!=null) && (_fNHOBBatchCustLineDetails.Count>0) && !this.MarkedForDeletion)?_fNHOBBatchCustLineDetails:null);
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_invoiceDetail", (!this.MarkedForDeletion?_invoiceDetail:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_invoiceDetailTemporaryRechargeMapping", (!this.MarkedForDeletion?_invoiceDetailTemporaryRechargeMapping:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceDetailRechargeRelations().GetAllRelations();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceDetailRechargeRelations Relations
		{
			// A new relations object is built on every access, so keep it in a local variable when
			// it is used repeatedly.
			get	{ return new InvoiceDetailRechargeRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful for entity fields which have custom properties set.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Retrieves the related entities of type 'FNHOBBatchCustLineDetailEntity' using a relation of type '1:n'</summary>
		/// <returns>A preset IPrefetchPathElement2 implementation which can be used with a IDataAccessAdapter or a LLBLGenProDataContext</returns>
		public static IPrefetchPathElement2 PrefetchPathFNHOBBatchCustLineDetails
		{
			// GetRelationsForField returns exactly one relation for each of these navigator names,
			// so index 0 is always present. A navigator name missing from that switch would throw
			// here.
			get { return new PrefetchPathElement2(new EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustLineDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBBatchCustLineDetails")[0], (int)(EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, 0, null, null, null, null, "FNHOBBatchCustLineDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Retrieves the related entities of type 'AccountMasterEntity' using a relation of type 'n:1'</summary>
		/// <returns>A preset IPrefetchPathElement2 implementation which can be used with a IDataAccessAdapter or a LLBLGenProDataContext</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)(EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Retrieves the related entities of type 'InvoiceDetailEntity' using a relation of type 'n:1'</summary>
		/// <returns>A preset IPrefetchPathElement2 implementation which can be used with a IDataAccessAdapter or a LLBLGenProDataContext</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetail")[0], (int)(EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailEntity, 0, null, null, null, null, "InvoiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Retrieves the related entities of type 'CompanyEntity' using a relation of type 'n:1'</summary>
		/// <returns>A preset IPrefetchPathElement2 implementation which can be used with a IDataAccessAdapter or a LLBLGenProDataContext</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)(EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Retrieves the related entities of type 'CurrencyEntity' using a relation of type 'n:1'</summary>
		/// <returns>A preset IPrefetchPathElement2 implementation which can be used with a IDataAccessAdapter or a LLBLGenProDataContext</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)(EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Retrieves the related entities of type 'InvoiceDetailTemporaryRechargeMappingEntity' using a relation of type '1:1'</summary>
		/// <returns>A preset IPrefetchPathElement2 implementation which can be used with a IDataAccessAdapter or a LLBLGenProDataContext</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailTemporaryRechargeMapping
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailTemporaryRechargeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("InvoiceDetailTemporaryRechargeMapping")[0], (int)(EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryRechargeMappingEntity, 0, null, null, null, null, "InvoiceDetailTemporaryRechargeMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entities of type 'FNHOBBatchCustLineDetails' for this entity using relation 'FK_FNHOBBatchCustLineDetail_InvoiceDetailRecharge'.</summary>
		/// <returns>true if the relation has related entities, false otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBBatchCustLineDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBBatchCustLineDetailFields.IdrId, null, ComparisonOperator.Equal, this.IdrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entities of type 'AccountMaster' for this entity using relation 'FK_InvoiceDetailRecharge_AccountMaster'.</summary>
		/// <returns>true if the relation has related entities, false otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket compares against the foreign key field's current value. If AccId is null,
			// the predicate matches no account.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entities of type 'InvoiceDetail' for this entity using relation 'FK_InvoiceDetailRecharge_InvoiceDetail'.</summary>
		/// <returns>true if the relation has related entities, false otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailFields.IndId, null, ComparisonOperator.Equal, this.IndId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entities of type 'Company' for this entity using relation 'FK_InvoiceDetailRecharge_Company'.</summary>
		/// <returns>true if the relation has related entities, false otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The company is found through IdrRecoverFromCmpId rather than a field named after the
			// company.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.IdrRecoverFromCmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entities of type 'Currency' for this entity using relation 'FK_InvoiceDetailRecharge_Currency_Modified'.</summary>
		/// <returns>true if the relation has related entities, false otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch the related entities of type 'InvoiceDetailTemporaryRechargeMapping' for this entity using relation 'FK_InvoiceDetailRecharge_InvoiceDetailTemporaryRechargeMapping'.</summary>
		/// <returns>true if the relation has related entities, false otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailTemporaryRechargeMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailTemporaryRechargeMappingFields.IdrId, null, ComparisonOperator.Equal, this.IdrId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of this entity type.</summary>
		/// <returns>Requested factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailRechargeEntityFactory));
		}
		
		/// <summary> Adds the member entity collections to the collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNHOBBatchCustLineDetails);
		}
		/// <summary> Gets the member entity collections from the collections queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNHOBBatchCustLineDetails = (EntityCollection<FNHOBBatchCustLineDetailEntity>)collectionsQueue.Dequeue();
		}
		/// <summary> Determines whether new entity collections has been populated with member entities.</summary>
		/// <returns>true if populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that has been created counts as populated even when it holds no
			// entities.
			toReturn |= (_fNHOBBatchCustLineDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates a new collections for collections which are reused (so should not be created by collection queue method
		/// but the class itself.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Collections are queued in the same order as AddToMemberEntityCollectionsQueue and
			// dequeued in that order in GetFromMemberEntityCollectionsQueue. Adding a collection
			// to one of the three but not the others misaligns every later one.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustLineDetailEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, by name. This method is used by the DAO implementations to get a set of all related data objects which can be updated directly through a related entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("InvoiceDetail", _invoiceDetail);
			toReturn.Add("Company", _company);
			toReturn.Add("Currency", _currency);
			toReturn.Add("FNHOBBatchCustLineDetails", _fNHOBBatchCustLineDetails);
			toReturn.Add("InvoiceDetailTemporaryRechargeMapping", _invoiceDetailTemporaryRechargeMapping);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
	        this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index passed here is AccId, the foreign key column reset when
			// resetFKFields is true. "InvoiceDetailRecharges" is the name of the collection on the
			// account side that holds this entity.
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticInvoiceDetailRechargeRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "InvoiceDetailRecharges", resetFKFields, new int[] { (int)InvoiceDetailRechargeFieldIndex.AccId } );
			_accountMaster = null;
		}

		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// The reference check makes assigning the same instance again do nothing. Otherwise
			// the old link would be torn down and rebuilt, and the foreign key reset on every
			// assignment.
			if(_accountMaster!=relatedEntity)
			{
				// The old link is removed first, with its foreign key reset, so the field never
				// keeps pointing at the previous account.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticInvoiceDetailRechargeRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _invoiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _invoiceDetail, new PropertyChangedEventHandler( OnInvoiceDetailPropertyChanged ), "InvoiceDetail", StaticInvoiceDetailRechargeRelations.InvoiceDetailEntityUsingIndIdStatic, true, signalRelatedEntity, "InvoiceDetailRecharges", resetFKFields, new int[] { (int)InvoiceDetailRechargeFieldIndex.IndId } );
			_invoiceDetail = null;
		}

		/// <summary> setups the sync logic for member _invoiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceDetail(IEntityCore relatedEntity)
		{
			if(_invoiceDetail!=relatedEntity)
			{
				DesetupSyncInvoiceDetail(true, true);
				_invoiceDetail = (InvoiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceDetail, new PropertyChangedEventHandler( OnInvoiceDetailPropertyChanged ), "InvoiceDetail", StaticInvoiceDetailRechargeRelations.InvoiceDetailEntityUsingIndIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInvoiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticInvoiceDetailRechargeRelations.CompanyEntityUsingIdrRecoverFromCmpIdStatic, true, signalRelatedEntity, "InvoiceDetailRecharges", resetFKFields, new int[] { (int)InvoiceDetailRechargeFieldIndex.IdrRecoverFromCmpId } );
			_company = null;
		}

		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticInvoiceDetailRechargeRelations.CompanyEntityUsingIdrRecoverFromCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticInvoiceDetailRechargeRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "InvoiceDetailRecharges", resetFKFields, new int[] { (int)InvoiceDetailRechargeFieldIndex.CurId } );
			_currency = null;
		}

		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", StaticInvoiceDetailRechargeRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _invoiceDetailTemporaryRechargeMapping</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceDetailTemporaryRechargeMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			// For the 1:1 mapping this entity is the primary key side, which is why false is
			// passed. IdrId is this entity's own key and is never reset, and
			// "InvoiceDetailRecharge" is the single navigator on the mapping that points back
			// here.
			this.PerformDesetupSyncRelatedEntity( _invoiceDetailTemporaryRechargeMapping, new PropertyChangedEventHandler( OnInvoiceDetailTemporaryRechargeMappingPropertyChanged ), "InvoiceDetailTemporaryRechargeMapping", StaticInvoiceDetailRechargeRelations.InvoiceDetailTemporaryRechargeMappingEntityUsingIdrIdStatic, false, signalRelatedEntity, "InvoiceDetailRecharge", false, new int[] { (int)InvoiceDetailRechargeFieldIndex.IdrId } );
			_invoiceDetailTemporaryRechargeMapping = null;
		}

		/// <summary> setups the sync logic for member _invoiceDetailTemporaryRechargeMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceDetailTemporaryRechargeMapping(IEntityCore relatedEntity)
		{
			if(_invoiceDetailTemporaryRechargeMapping!=relatedEntity)
			{
				DesetupSyncInvoiceDetailTemporaryRechargeMapping(true, true);
				_invoiceDetailTemporaryRechargeMapping = (InvoiceDetailTemporaryRechargeMappingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _invoiceDetailTemporaryRechargeMapping, new PropertyChangedEventHandler( OnInvoiceDetailTemporaryRechargeMappingPropertyChanged ), "InvoiceDetailTemporaryRechargeMapping", StaticInvoiceDetailRechargeRelations.InvoiceDetailTemporaryRechargeMappingEntityUsingIdrIdStatic, false, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInvoiceDetailTemporaryRechargeMappingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceDetailRechargeEntity</param>
		/// <param name="fields">Fields of this entity</param>

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given, so a caller can pass in prefilled values.
			// Otherwise empty fields are created. OnInitializing runs before any fields exist.
			this.Fields = fields ?? CreateFields();

			this.Validator = validator;
			
			// Members are set up after Fields and Validator are assigned, so dependency injection
			// sees a fully initialised entity.
			InitClassMembers();
						

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			


			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

	    /// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets its own empty table. The keys must match the field names exactly,
			// because custom properties are looked up by field name.
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuoShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateEntered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrRechargeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrRechargeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrRecoverFromCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAmountBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAmountCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxgen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxgen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndClaims", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndPoaccType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndText2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndVatable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemUom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#region Custom Property Hashtable Setup
        /// <summary> Gets the custom properties for this entity type</summary>
        /// <remarks>Only useful for entity fields which have custom properties set.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return InvoiceDetailRechargeEntity.CustomProperties;}}

		/// <summary> Gets the custom fields for the fields of this entity type. The returned hashtable contains per field (key) a hashtable with custom properties (value)
		/// Only useful for entity fields which have custom properties set.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> Gets the custom fields for the fields of this entity type. The returned hashtable contains per field (key) a hashtable with custom properties (value)
		/// Only useful for entity fields which have custom properties set.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InvoiceDetailRechargeEntity.FieldsCustomProperties;} }
		#endregion

		/// <summary> Gets / sets the value of the AccId field<br/><br/></summary>
		public virtual System.String AccId
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.AccId, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.AccId, value); }
		}

		/// <summary> Gets / sets the value of the AuoShortCode field<br/><br/></summary>
		public virtual System.String AuoShortCode
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.AuoShortCode, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.AuoShortCode, value); }
		}

		/// <summary> Gets / sets the value of the CurId field<br/><br/></summary>
		public virtual System.String CurId
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.CurId, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.CurId, value); }
		}

		/// <summary> Gets / sets the value of the DateEntered field<br/><br/></summary>
		public virtual Nullable<System.DateTime> DateEntered
		{ 
			// GetValue is passed false, so a null in the database reads back as null on this
			// nullable property.
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceDetailRechargeFieldIndex.DateEntered, false); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.DateEntered, value); }
		}

		/// <summary> Gets / sets the value of the IdrId field<br/><br/></summary>
		public virtual System.String IdrId
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IdrId, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IdrId, value); }
		}

		/// <summary> Gets / sets the value of the IdrRechargeCode field<br/><br/></summary>
		public virtual System.String IdrRechargeCode
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IdrRechargeCode, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IdrRechargeCode, value); }
		}

		/// <summary> Gets / sets the value of the IdrRechargeType field<br/><br/></summary>
		public virtual System.String IdrRechargeType
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IdrRechargeType, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IdrRechargeType, value); }
		}

		/// <summary> Gets / sets the value of the IdrRecoverFromCmpId field<br/><br/></summary>
		public virtual System.String IdrRecoverFromCmpId
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IdrRecoverFromCmpId, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IdrRecoverFromCmpId, value); }
		}

		/// <summary> Gets / sets the value of the IndAmountBase field<br/><br/></summary>
		public virtual System.Decimal IndAmountBase
		{ 
			// GetValue is passed true, so a database null reads as 0 rather than throwing on the
			// cast to decimal.
			get { return (System.Decimal)GetValue((int)InvoiceDetailRechargeFieldIndex.IndAmountBase, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndAmountBase, value); }
		}

		/// <summary> Gets / sets the value of the IndAmountCurr field<br/><br/></summary>
		public virtual System.Decimal IndAmountCurr
		{ 
			get { return (System.Decimal)GetValue((int)InvoiceDetailRechargeFieldIndex.IndAmountCurr, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndAmountCurr, value); }
		}

		/// <summary> Gets / sets the value of the IndAuxGen1 field<br/><br/></summary>
		public virtual System.String IndAuxGen1
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndAuxGen1, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndAuxGen1, value); }
		}

		/// <summary> Gets / sets the value of the IndAuxgen2 field<br/><br/></summary>
		public virtual System.String IndAuxgen2
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndAuxgen2, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndAuxgen2, value); }
		}

		/// <summary> Gets / sets the value of the IndAuxgen3 field<br/><br/></summary>
		public virtual System.String IndAuxgen3
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndAuxgen3, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndAuxgen3, value); }
		}

		/// <summary> Gets / sets the value of the IndAuxVessel field<br/><br/></summary>
		public virtual System.String IndAuxVessel
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndAuxVessel, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndAuxVessel, value); }
		}

		/// <summary> Gets / sets the value of the IndClaims field<br/><br/></summary>
		public virtual System.String IndClaims
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndClaims, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndClaims, value); }
		}

		/// <summary> Gets / sets the value of the IndHfmc1 field<br/><br/></summary>
		public virtual System.String IndHfmc1
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndHfmc1, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndHfmc1, value); }
		}

		/// <summary> Gets / sets the value of the IndHfmc3 field<br/><br/></summary>
		public virtual System.String IndHfmc3
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndHfmc3, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndHfmc3, value); }
		}

		/// <summary> Gets / sets the value of the IndId field<br/><br/></summary>
		public virtual System.String IndId
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndId, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndId, value); }
		}

		/// <summary> Gets / sets the value of the IndNationality field<br/><br/></summary>
		public virtual System.String IndNationality
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndNationality, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndNationality, value); }
		}

		/// <summary> Gets / sets the value of the IndPoaccType field<br/><br/></summary>
		public virtual System.String IndPoaccType
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndPoaccType, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndPoaccType, value); }
		}

		/// <summary> Gets / sets the value of the IndRank field<br/><br/></summary>
		public virtual System.String IndRank
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndRank, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndRank, value); }
		}

		/// <summary> Gets / sets the value of the IndSeasonal field<br/><br/></summary>
		public virtual System.String IndSeasonal
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndSeasonal, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndSeasonal, value); }
		}

		/// <summary> Gets / sets the value of the IndText2 field<br/><br/></summary>
		public virtual System.String IndText2
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndText2, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndText2, value); }
		}

		/// <summary> Gets / sets the value of the IndVatable field<br/><br/></summary>
		public virtual Nullable<System.Byte> IndVatable
		{ 
			get { return (Nullable<System.Byte>)GetValue((int)InvoiceDetailRechargeFieldIndex.IndVatable, false); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndVatable, value); }
		}

		/// <summary> Gets / sets the value of the IndVessel field<br/><br/></summary>
		public virtual System.String IndVessel
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.IndVessel, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.IndVessel, value); }
		}

		/// <summary> Gets / sets the value of the LineItemQty field<br/><br/></summary>
		public virtual Nullable<System.Double> LineItemQty
		{ 
			get { return (Nullable<System.Double>)GetValue((int)InvoiceDetailRechargeFieldIndex.LineItemQty, false); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.LineItemQty, value); }
		}

		/// <summary> Gets / sets the value of the LineItemRate field<br/><br/></summary>
		public virtual Nullable<System.Decimal> LineItemRate
		{ 
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceDetailRechargeFieldIndex.LineItemRate, false); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.LineItemRate, value); }
		}

		/// <summary> Gets / sets the value of the LineItemUom field<br/><br/></summary>
		public virtual System.String LineItemUom
		{ 
			get { return (System.String)GetValue((int)InvoiceDetailRechargeFieldIndex.LineItemUom, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.LineItemUom, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid field<br/><br/></summary>
		public virtual System.Guid Rowguid
		{ 
			// A null Rowguid reads as Guid.Empty, not null.
			get { return (System.Guid)GetValue((int)InvoiceDetailRechargeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceDetailRechargeFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets the EntityCollection with the related entities of type 'FNHOBBatchCustLineDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[TypeContainedAttribute(typeof(FNHOBBatchCustLineDetailEntity))]
		public virtual EntityCollection<FNHOBBatchCustLineDetailEntity> FNHOBBatchCustLineDetails
		{
			// The collection is created on first access and bound to this entity through its
			// "InvoiceDetailRecharge" navigator. Members added to it take their IdrId from this
			// entity.
			get { return GetOrCreateEntityCollection<FNHOBBatchCustLineDetailEntity, FNHOBBatchCustLineDetailEntityFactory>("InvoiceDetailRecharge", true, false, ref _fNHOBBatchCustLineDetails); }
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'AccountMasterEntity' which are related to this entity via a relation of type 'n:1'. If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// While deserializing, the reference is restored directly so the other side's
				// collection is not modified again. Outside deserialization the framework helper
				// also adds or removes this entity in that side's "InvoiceDetailRecharges"
				// collection.
				if(base.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceDetailRecharges", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceDetailEntity' which are related to this entity via a relation of type 'n:1'. If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceDetailEntity InvoiceDetail
		{
			get { return _invoiceDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceDetailRecharges", "InvoiceDetail", _invoiceDetail, true); 
				}
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CompanyEntity' which are related to this entity via a relation of type 'n:1'. If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceDetailRecharges", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CurrencyEntity' which are related to this entity via a relation of type 'n:1'. If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceDetailRecharges", "Currency", _currency, true); 
				}
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InvoiceDetailTemporaryRechargeMappingEntity' which are related to this entity via a relation of type '1:1'. If the EntityCollection has not yet been fetched, this property retrieves the related entities from the persistent storage.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceDetailTemporaryRechargeMappingEntity InvoiceDetailTemporaryRechargeMapping
		{
			get { return _invoiceDetailTemporaryRechargeMapping; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceDetailTemporaryRechargeMapping(value);
					// the following is necessary for navigator-synchronization. (it's quite a hack I must say ;))
					// relations are bidirectional, however the SetupSync code also has to set the 'other' direction, which, when deserializing,
					// causes the same routine to fire for the other direction. So to kickstart the 'back'-seek, we do the following:
					base.CallSetRelatedEntityDuringDeserialization(value, "InvoiceDetailRecharge");

				}
				else
				{
					if(value==null)
					{
						// A property change is raised only when a mapping was actually attached.
						// Clearing an empty navigator stays silent.
						bool wasDirty = _invoiceDetailTemporaryRechargeMapping != null;
						DesetupSyncInvoiceDetailTemporaryRechargeMapping(true, true);
						if (wasDirty)
						{
							base.OnPropertyChanged(@"InvoiceDetailTemporaryRechargeMapping");
						}
					}
					else
					{
						if(_invoiceDetailTemporaryRechargeMapping!=value)
						{
							// The mapping is pointed at this entity before it is stored here, so
							// both directions are linked when SetupSync runs.
							value.SetRelatedEntity(this, "InvoiceDetailRecharge");
							SetupSyncInvoiceDetailTemporaryRechargeMapping(value);
						}
					}
				}
			}
		}


		/// <summary> Returns true if the hierarchy this entity is in, is of a type which is in an inheritance relation.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity takes part in no inheritance hierarchy.
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary> Returns true if this entity is a subtype, which means there is an inheritance relation where this entity is the subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity; }
		}




		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        #region Class Property Declarations
        /// <summary> Fires the OnInitialized event.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

            
		}


        /// <summary> Validation Changed - fires the event.</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Gets / sets whether the valid entity is valid.</summary>
		/// <remarks>
		/// Fires off the ValidationChanged event if the the property is changed
		///</remarks>
        public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
                // The event fires only when the value actually flips, so setting the same value
                // twice raises nothing.
                if (_isValid == value) 
                    return;

                _isValid = value;

                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
		    }
		}

        /// <summary>Validates this instance.</summary>
        public bool ValidateThis()
        {
            // Perform the per-field validation and persist result for OnBeforeSave
            foreach (var v in _validationRules)
            {
                // A rule returns null or an empty string when the value is fine. Any other text
                // becomes the error for the field named by the rule's key.
                string result = v.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // This handles any RuleSet Message being passed back
                    SetEntityFieldError(v.Key, result, false);
                    // Raising the change for the field lets a bound UI pick up the new error text.
                    OnPropertyChanged(v.Key);
                }
            }
            
            // Sets the IsValid flag
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }
        #endregion

        #region Class Methods
        /// <summary>
        /// Replace Auto fields
        /// </summary>
        private void SetAuditFields()
        {
            // The service locator must have an IContextUserService registered before any save,
            // unless ByPassAutoAuditing is set. Otherwise this resolve fails and the save is
            // aborted.
            var ctxUsrSrv = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Check to see if any field contains our CreatedBy and CreatedOn
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Fields are matched by name suffix, so any field ending in "CreatedBy",
                // "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped, whatever its prefix. The
                // Created fields are written only on insert, while the Updated fields are written
                // on every save.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is kept rather
                        // than cleared.
                        if (ctxUsrSrv.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = ctxUsrSrv.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, so stamps from servers in
                        // different time zones do not compare directly.
                        Fields[fieldName].CurrentValue =   DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (ctxUsrSrv.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = ctxUsrSrv.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Setting this to true will skip the automatic auditing.
        /// This is false by default.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit fields are filled before validation, so a rule that checks them sees the
            // values about to be saved. The bypass skips only this step; validation and key
            // generation still run.
            if(!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs on every save, new or existing. A failing entity always throws here,
            // so the key generation below never runs for it.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorMessage in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(errorMessage.Value);
                    }
                }

                // Each field error sits on its own line after the fixed header. Two errors "A" and
                // "B" give the header, a newline, then "\nA\nB". The entity is passed along so
                // callers can inspect it, and the save stops before any key is generated.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
                    + Environment.NewLine + sb, this);
            }

            // Perform automatic primary key generation because of 
            // not using embedded database auto increment.
            if(IsNew == true)
            {
                // Check if primary key supports generation.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // A key is generated only when all of these hold: the entity is new, it has
                    // exactly one primary key field, that field is a string, and it has no value
                    // yet. Composite keys, non-string keys and keys set by the caller are left as
                    // they are.
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if(PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // Determine if the identity is defined as a EVRATO STANDARD identifier that is managed by
                            // ALL keys must be explicitly defined like this.
                            bool isEvraToStandardIdentifier = pkgen.IsEvraToStandardIdentifier(this);

                            // The generator decides per entity whether the key is one it manages.
                            // When it says no, the key stays null and the save goes ahead with it.
                            if(isEvraToStandardIdentifier == true)
                            {
                                string pkvalue = pkgen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkvalue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets an error on a field and raises the property changed notification for it.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error stays on the field and makes the next ValidateThis return false, which
            // blocks the save in OnBeforeEntitySave.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion

        #region Class MemberNames
        /// <summary>Member names class which can be used with IPredicateExpressions</summary>
		public static class MemberNames
		{
            /// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
            /// <summary>Member name InvoiceDetail</summary>
			public static readonly string InvoiceDetail = "InvoiceDetail";
            /// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
            /// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
            /// <summary>Member name FNHOBBatchCustLineDetails</summary>
			public static readonly string FNHOBBatchCustLineDetails = "FNHOBBatchCustLineDetails";
            /// <summary>Member name InvoiceDetailTemporaryRechargeMapping</summary>
			public static readonly string InvoiceDetailTemporaryRechargeMapping = "InvoiceDetailTemporaryRechargeMapping";
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_END

	}
}
