using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Cmpcurr'.<br/><br/></summary>
	[Serializable]
	public class CmpcurrEntity : CommonEntityBase
	{
		private EntityCollection<InvoiceHeaderEntity> _invoiceHeaders;
		private EntityCollection<PurchorderEntity> _purchorders;
		private EntityCollection<SupplierOrderEntity> _supplierOrders;
		private CompanyEntity _company;
		private CurrencyEntity _currency;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region StaticConstructor
		static CmpcurrEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CmpcurrEntity():base("CmpcurrEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public CmpcurrEntity(IEntityFields2 fields):base("CmpcurrEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CmpcurrEntity</param>
		public CmpcurrEntity(IValidator validator):base("CmpcurrEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="cmpId">PK value for Cmpcurr which data should be fetched into this Cmpcurr object</param>
		/// <param name="curId">PK value for Cmpcurr which data should be fetched into this Cmpcurr object</param>
		public CmpcurrEntity(System.String cmpId, System.String curId):base("CmpcurrEntity")
		{
			// Setting the key values does not fetch anything from the database. The entity stays
			// new until an adapter fetches or saves it.
			InitClassEmpty(null, null);
			this.CmpId = cmpId;
			this.CurId = curId;
		}
		/// <summary> CTor</summary>
		/// <param name="cmpId">PK value for Cmpcurr which data should be fetched into this Cmpcurr object</param>
		/// <param name="curId">PK value for Cmpcurr which data should be fetched into this Cmpcurr object</param>
		/// <param name="validator">The custom validator object for this CmpcurrEntity</param>
		public CmpcurrEntity(System.String cmpId, System.String curId, IValidator validator):base("CmpcurrEntity")
		{
			InitClassEmpty(validator, null);
			this.CmpId = cmpId;
			this.CurId = curId;
		}
		
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CmpcurrEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor, so the rule dictionary is
			// created here. Without this, ValidateThis would fail with a null reference after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, related entities and collections are not written to or read
			// from SerializationInfo. This keeps the constructor in step with GetObjectData, which
			// skips the same keys, because reading a key that was never written throws.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeaders", typeof(EntityCollection<InvoiceHeaderEntity>));
				this._purchorders = (EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EntityCollection<PurchorderEntity>));
				this._supplierOrders = (EntityCollection<SupplierOrderEntity>)info.GetValue("_supplierOrders", typeof(EntityCollection<SupplierOrderEntity>));
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				// Deserialization bypasses the navigator setters, so the AfterSave handler has to
				// be reattached by hand for a related entity that came through serialization.
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs last, once every related member has been restored, so the framework
				// can rebuild links between them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key value detaches the related object that no longer matches it.
			// Signalling the related side while leaving the key fields alone keeps the newly set
			// value in place.
			switch((CmpcurrFieldIndex)fieldIndex)
			{
				case CmpcurrFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case CmpcurrFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property to this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)entity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)entity);
					break;
				case "SupplierOrders":
					this.SupplierOrders.Add((SupplierOrderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field relevant to the relation set as the passed fieldName.</summary>
		/// <param name="fieldName">Name of the field which has to be set in the relation.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the field relevant to the relation set as the passed fieldName.</summary>
		/// <param name="fieldName">Name of the field which has to be set in the relation.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "InvoiceHeaders":
					toReturn.Add(Relations.InvoiceHeaderEntityUsingCmpIdCurId);
					break;
				case "Purchorders":
					toReturn.Add(Relations.PurchorderEntityUsingCmpIdCurId);
					break;
				case "SupplierOrders":
					toReturn.Add(Relations.SupplierOrderEntityUsingCmpIdCurId);
					break;
					
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>Returns true if the related entity can be cleared if it's overlapping</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int typeOfEntity = 0;
			switch(propertyName)
			{
				case null:
					//check any referenced entity
					return typeOfEntity > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "InvoiceHeaders":
					this.InvoiceHeaders.Add((InvoiceHeaderEntity)relatedEntity);
					break;
				case "Purchorders":
					this.Purchorders.Add((PurchorderEntity)relatedEntity);
					break;
				case "SupplierOrders":
					this.SupplierOrders.Add((SupplierOrderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which triggers the unsetting of the relation on the opposite entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting a single related entity also resets CmpId or CurId, but does not
				// signal back, because the call originates from the other side.
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "InvoiceHeaders":
					base.PerformRelatedEntityRemoval(InvoiceHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Purchorders":
					base.PerformRelatedEntityRemoval(Purchorders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SupplierOrders":
					base.PerformRelatedEntityRemoval(SupplierOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, prefetching it when it hasn't been fetched yet.</summary>
		/// <returns>List with all the related data objects to this entity</returns>
		/// <remarks>Returns a list with all Prefetch Path elements which represent an 1:1 or 1:n relationship with this entity (through the specified partition). <br/>Mostly used by GeneralDAO implementations in DB access generated framework code</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>Gets all related data objects, prefetching it when it hasn't been fetched yet.</summary>
		/// <returns>List with all the related data objects to this entity</returns>
		/// <remarks>Returns a list with all Prefetch Path elements which represent an m:1 or 1:1 relationship with this entity (through the specified partition). <br/>Mostly used by GeneralDAO implementations in DB access generated framework code</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the parents that have been loaded or assigned are returned. A null Company or
			// Currency is skipped, so an empty list means neither is present.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company != null)
			{
				toReturn.Add(_company);
			}
			if(_currency != null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all the EntityCollections this entity has a reference to.</returns>
		/// <remarks>Used by entity persistence to cascade save follow-up save actions on objects referenced by this object.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.InvoiceHeaders);
			toReturn.Add(this.Purchorders);
			toReturn.Add(this.SupplierOrders);
			return toReturn;
		}

		/// <summary>Private method which gets the object data used for serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are written only when they hold entities and the entity is not
				// marked for deletion. Otherwise null is written, and after deserialization the
				// property getter recreates an empty collection on demand.
				info.AddValue("_invoiceHeaders", ((!this.MarkedForDeletion && (this._invoiceHeaders!=null && this._invoiceHeaders.Count>0)) ? this._invoiceHeaders: null));
				info.AddValue("_purchorders", ((!this.MarkedForDeletion && (this._purchorders!=null && this._purchorders.Count>0)) ? this._purchorders: null));
				info.AddValue("_supplierOrders", ((!this.MarkedForDeletion && (this._supplierOrders!=null && this._supplierOrders.Count>0)) ? this._supplierOrders: null));
				// An entity marked for deletion drops its Company and Currency references from the
				// serialized data, so they are not revived on the other side.
				info.AddValue("_company", (!this.MarkedForDeletion?this._company:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?this._currency:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets a list of all relations of this entity.</summary>
		/// <returns>List with all the EntityRelation objects this entity has.</returns>
		/// <remarks>Used by Entity cloning.</remarks>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new CmpcurrRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entity of type 'InvoiceHeaders' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Child rows are matched on both CmpId and CurId, because the invoice, purchase order
			// and supplier order relations join on the pair, not on either value alone.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'Purchorders' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'SupplierOrders' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierOrderFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierOrderFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'Company' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			// The parent lookups need only one key each: CmpId for Company and CurId for Currency.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'Currency' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}
		

		/// <summary>Creates the SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 instance for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpcurrEntityFactory));
		}
	
		/// <summary>Fills the supplied queue with the values of the EntityCollection members of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue:
			// InvoiceHeaders, then Purchorders, then SupplierOrders. A mismatch would cast a
			// collection to the wrong type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._invoiceHeaders);
			collectionsQueue.Enqueue(this._purchorders);
			collectionsQueue.Enqueue(this._supplierOrders);
		}
		
		/// <summary>Gets the values of all EntityCollection members of this entity from the queue specified. Used by deflattener routines. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._invoiceHeaders = (EntityCollection<InvoiceHeaderEntity>)collectionsQueue.Dequeue();
			this._purchorders = (EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
			this._supplierOrders = (EntityCollection<SupplierOrderEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has a subset containing only populated EntityCollection members</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = false;
			// A collection counts as populated once it has been created, even if it is empty.
			hasPopulatedCollections |= this._invoiceHeaders != null;
			hasPopulatedCollections |= this._purchorders != null;
			hasPopulatedCollections |= this._supplierOrders != null;
			return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates an queue prefilled with the EntityCollection members marked for eager population</summary>
		/// <param name="collectionsQueue">The collections queue to fill.</param>
		/// <param name="requiredQueue">Queue containing flags which indicate for each Collection if it has to be added as well.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue is consumed in the same three-collection order. Each false entry
			// yields a null slot rather than skipping one, so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))) : null);
		}
		
		
		
		/// <summary>Creates a dictionary which contains the related entities fetched The Dictionary is filled with the member variables of this entity and the related entities</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("Currency", _currency);
			toReturn.Add("InvoiceHeaders", _invoiceHeaders);
			toReturn.Add("Purchorders", _purchorders);
			toReturn.Add("SupplierOrders", _supplierOrders);
			return toReturn;
		}

		/// <summary>Initializes the class members.</summary>
		private void InitClassMembers() 
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// This runs once from the static constructor. Every field gets an empty dictionary, so
			// looking up any mapped field name succeeds without a missing-key check.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Custom properties for the Fields.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmcDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpcurrRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "Cmpcurrs", resetFKFields, new int[] { (int)CmpcurrFieldIndex.CmpId } );
			this._company = null;
		}

		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early, so re-assignment does not trigger
			// detach and reattach events.
			if(_company==relatedEntity)
			{
				return;
			}
			// The old Company is detached and its key field reset before the new one is attached.
			// The framework then copies the new Company's key into CmpId.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpcurrRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are sent by the related entity</summary>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
			}
		}

		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpcurrRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "Cmpcurrs", resetFKFields, new int[] { (int)CmpcurrFieldIndex.CurId } );
			this._currency = null;
		}

		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency==relatedEntity)
			{
				return;
			}
			// The same detach-then-attach order as for Company, applied to CurId.
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpcurrRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are sent by the related entity</summary>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch (e.PropertyName)
			{
			}
		}

		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CmpcurrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before the validator and before dependency injection, so both
			// see a complete field set. A supplied fields object is used as given instead of being
			// replaced.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Returns the relations of this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CmpcurrRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CmpcurrRelations(); }
		}
		
		/// <summary>Returns the custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns the prefetch path element for the property InvoiceHeaders for Cmpcurr</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaders
		{
			get { return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory))), 
				(IEntityRelation)GetRelationsForField("InvoiceHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpcurrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderEntity, 0, null, null, null, null, "InvoiceHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns the prefetch path element for the property Purchorders for Cmpcurr</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorders
		{
			get { return new PrefetchPathElement2(new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))), 
				(IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpcurrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns the prefetch path element for the property SupplierOrders for Cmpcurr</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierOrders
		{
			get { return new PrefetchPathElement2(new EntityCollection<SupplierOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))), 
				(IEntityRelation)GetRelationsForField("SupplierOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpcurrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns the prefetch path element for the property Company for Cmpcurr</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get {
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), 
					(IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpcurrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns the prefetch path element for the property Currency for Cmpcurr</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get {
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))), 
					(IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpcurrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Returns the custom properties hashtable.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Returns the custom properties hashtable.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties hashtable.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		#endregion


		/// <summary>The Default property of the Entity Cmpcurr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Cmpcurr"."cmc_default".</remarks>
		public virtual Nullable<System.Boolean> CmcDefault
		{
			// CmcDefault and CmcDeleted are nullable, so a row that was never set reads as null
			// rather than false.
			get { return (Nullable<System.Boolean>)GetValue((int)CmpcurrFieldIndex.CmcDefault, false); }
			set { SetValue((int)CmpcurrFieldIndex.CmcDefault, value); }
		}

		/// <summary>The Deleted property of the Entity Cmpcurr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Cmpcurr"."cmc_deleted".</remarks>
		public virtual Nullable<System.Boolean> CmcDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CmpcurrFieldIndex.CmcDeleted, false); }
			set { SetValue((int)CmpcurrFieldIndex.CmcDeleted, value); }
		}

		/// <summary>The Id property of the Entity Cmpcurr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Cmpcurr"."cmc_id".</remarks>
		public virtual System.String CmcId
		{
			get { return (System.String)GetValue((int)CmpcurrFieldIndex.CmcId, true); }
			set { SetValue((int)CmpcurrFieldIndex.CmcId, value); }
		}

		/// <summary>The UpdatedBy property of the Entity Cmpcurr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Cmpcurr"."cmc_updated_by".</remarks>
		public virtual System.String CmcUpdatedBy
		{
			get { return (System.String)GetValue((int)CmpcurrFieldIndex.CmcUpdatedBy, true); }
			set { SetValue((int)CmpcurrFieldIndex.CmcUpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity Cmpcurr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Cmpcurr"."cmc_updated_on".</remarks>
		public virtual System.DateTime CmcUpdatedOn
		{
			// The getter casts straight to DateTime, so reading this before a value is set or
			// fetched depends on the framework supplying a non-null default.
			get { return (System.DateTime)GetValue((int)CmpcurrFieldIndex.CmcUpdatedOn, true); }
			set { SetValue((int)CmpcurrFieldIndex.CmcUpdatedOn, value); }
		}

		/// <summary>The CmpId property of the Entity Cmpcurr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Cmpcurr"."cmp_id".</remarks>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CmpcurrFieldIndex.CmpId, true); }
			set { SetValue((int)CmpcurrFieldIndex.CmpId, value); }
		}

		/// <summary>The CurId property of the Entity Cmpcurr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Cmpcurr"."cur_id".</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CmpcurrFieldIndex.CurId, true); }
			set { SetValue((int)CmpcurrFieldIndex.CurId, value); }
		}

		/// <summary>The Rowguid property of the Entity Cmpcurr<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Cmpcurr"."rowguid". Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CmpcurrFieldIndex.Rowguid, true); }
			set { SetValue((int)CmpcurrFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets / sets related entity of type 'InvoiceHeaderEntity' which has a 1:n relation with this entity (1:n, as seen from this entity). This property should
		/// not be used in frameworks / databinding, it's for advanced PREFETCH usage. Use the related collections for frameworks / databinding and other scenario's.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvoiceHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity> InvoiceHeaders { get { return GetOrCreateEntityCollection<InvoiceHeaderEntity,  EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceHeaderEntityFactory>("Cmpcurr", true, false, ref _invoiceHeaders); } }

		/// <summary>Gets / sets related entity of type 'PurchorderEntity' which has a 1:n relation with this entity (1:n, as seen from this entity). This property should
		/// not be used in frameworks / databinding, it's for advanced PREFETCH usage. Use the related collections for frameworks / databinding and other scenario's.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity> Purchorders { get { return GetOrCreateEntityCollection<PurchorderEntity,  EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory>("Cmpcurr", true, false, ref _purchorders); } }

		/// <summary>Gets / sets related entity of type 'SupplierOrderEntity' which has a 1:n relation with this entity (1:n, as seen from this entity). This property should
		/// not be used in frameworks / databinding, it's for advanced PREFETCH usage. Use the related collections for frameworks / databinding and other scenario's.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SupplierOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity> SupplierOrders { get { return GetOrCreateEntityCollection<SupplierOrderEntity,  EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory>("Cmpcurr", true, false, ref _supplierOrders); } }

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has a m:1 relation with this entity (m:1, as seen from this entity). This property should
		/// not be used in frameworks / databinding, it's for advanced PREFETCH usage. Use the related collections for frameworks / databinding and other scenario's.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set
			{
				// During deserialization the sync is wired directly, because the navigator path
				// would try to update the other side, which may not be rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the framework so that the
					// Cmpcurrs collection on the Company side stays consistent.
					SetSingleRelatedEntityNavigator(value, "Cmpcurrs", "Company", _company, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has a m:1 relation with this entity (m:1, as seen from this entity). This property should
		/// not be used in frameworks / databinding, it's for advanced PREFETCH usage. Use the related collections for frameworks / databinding and other scenario's.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get	{ return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Cmpcurrs", "Currency", _currency, true); 
				}
			}
		}
		
		/// <summary>Gets the type of the Entity class</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		
		/// <summary>true if this entity is a subtype, false otherwise.</summary>
		protected override System.Boolean LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Gets the type of the entity, expressed as a value of the enum EntityType. Mainly for .NET 1.1 langauges.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Int32 LLBLGenProEntityTypeValue { get { return (Int32)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpcurrEntity; } }
		
		/// <summary>Called when the entity has been initialized completely. This means that all member initialization and possible initial initialization
		/// which were passed through the constructor , if any, have been completed.</summary>
		protected override void OnInitialized()
		{
            base.OnInitialized();
        }
		/// <summary> An event that is raised when validation status changes, external entities can subscribe to theis event and get the validation status changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// A flag indicate whether the Entity data is valid or not
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// returns true if the entity data is valid and passes the entity framework stated validation process
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on an actual change, so repeated validations with the
				// same outcome do not notify subscribers again.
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
		///  This method will execute any validation rules
		///  associated with the Entity.
		/// </summary>
		public bool ValidateThis()
		{
			//Validate the Entity based on the validation rules..
			foreach (KeyValuePair<string, Func<string>> entry in _validationRules)
			{
				var result = entry.Value();
				// A rule signals success by returning null or an empty string. Any other text
				// becomes that field's error message. Rules are keyed by field name, so each field
				// can have only one rule.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(entry.Key, result, false);
					OnPropertyChanged(entry.Key);
				}
			}

			// Validity is judged from every error recorded on the entity, not just the ones the
			// rules above produced. A field error set elsewhere, for example through
			// SetRelatedEntityFieldError, still makes the entity invalid. An empty rule dictionary
			// therefore does not guarantee a valid result.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the audit fields.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save through the global service locator. The
			// locator must be configured before any entity is saved, or this call throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix rather than by index, so any field whose name ends
			// with CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. This entity defines
			// only the Updated pair, so only CmcUpdatedBy and CmcUpdatedOn are affected here.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// Creation stamps are written only for new rows, so an update never overwrites who
				// created the row or when.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// With no current user id, the existing value is left as it is instead of
						// being cleared. The user is looked up again for each matching field.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
						this.Fields[fieldname].CurrentValue = DateTime.Now;
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				// DateTime.Now is local server time, and each field gets its own call, so two
				// stamped fields can differ by a few ticks.
				if (fieldname.EndsWith("UpdatedOn"))
					this.Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>Gets or sets a value indicating whether [by pass automatic audit].</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit stamping runs first so that validation sees the final
			// UpdatedBy and UpdatedOn values, and validation runs before keys are generated so
			// that a rejected save never uses up an identifier.
			base.OnBeforeEntitySave();

			// Set ByPassAutoAuditing when importing or replaying rows whose audit values must be
			// kept as supplied. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				/* These audit fields are always set to take values from the entity framework or as it is passed from the
				 * external client */
				SetAuditFields();
			}

			/* The below function will validate the entity and externally visible through IsValidEntity if the error is 
				 * !null then there is at least one validation error*/
			if (!ValidateThis())
			{
				// Each field error is placed on its own line after the fixed prefix. If
				// DataErrorInfoErrorsPerField is null, the message carries only the prefix.
				StringBuilder invaliddataexceptionbuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach(
						KeyValuePair<string, string> invaliddataentryerrors in
							DataErrorInfoErrorsPerField)
					{
						invaliddataexceptionbuilder.Append(Environment.NewLine);
						invaliddataexceptionbuilder.Append(invaliddataentryerrors.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
													+ Environment.NewLine + invaliddataexceptionbuilder.ToString(), this);
			}

						/*
						* Based on the array PrimaryKeyFields this section applies the custom primary key logic 
						* */
			if (IsNew)
			{
				GenerateCustomPrimaryKey();

				// The constructors treat CmpId and CurId together as the key, so when the mapping
				// has those two key fields this single string-key branch is skipped and only the
				// CmcId assignment above takes effect.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A caller-supplied key value is kept; the generator is consulted only
						// when the single string key is still null.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primarykeygenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Not every entity uses the standard identifier format, so the
							// generator decides whether it may supply the key for this one before
							// it is asked to.
							var doesentitysupportvshipssystemgeneratedpk = primarykeygenerator.IsEvraToStandardIdentifier(this);
							if (doesentitysupportvshipssystemgeneratedpk)
							{
								var primarykey = primarykeygenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primarykey;
							}

						}
					}
				}
			}

		}

		/// <summary>Generates the custom primary key.</summary>
		private void GenerateCustomPrimaryKey()
		{
			var primarykeygenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
			this.CmcId = primarykeygenerator.GeneratePrimaryKey(this);
		}

		/// <summary>Sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Pushes an error found on a related entity onto a field of this one and raises a
			// property change so bound views refresh. It also makes the next ValidateThis report
			// invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name InvoiceHeaders</summary>
			public static readonly string InvoiceHeaders = "InvoiceHeaders";
			/// <summary>Member name Purchorders</summary>
			public static readonly string Purchorders = "Purchorders";
			/// <summary>Member name SupplierOrders</summary>
			public static readonly string SupplierOrders = "SupplierOrders";
		}
	}
}
