using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselContractSupplier'.</summary>
	[Serializable]
	public class VesselContractSupplierEntity : CommonEntityBase
	{
		private EntityCollection<VesContractPOValueEntity> _vesContractPOValues;
		private EntityCollection<VesContractSuppliersExtraInfoEntity> _vesContractSuppliersExtraInfos;
		private AccountMasterEntity _accountMaster;
		private CompanyEntity _company;
		private CurrencyEntity _currency;
		private ContractSupplierTypeEntity _contractSupplierType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields) {
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged  ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselContractSupplierRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "VesselContractSuppliers", resetFKFields, new int[] { (int)VesselContractSupplierFieldIndex.AccId } );		
			_accountMaster = null;
		}
		
		/// <summary> setups the sync logic for member _accountMaster</summary>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselContractSupplierRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on a related entity. This is the case if a property has changed on a related entity which is a row counter part or a field which is a FK field to a unique PK field of a relation.</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">EventArgs instance</param>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields) {
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged  ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselContractSupplierRelations.CompanyEntityUsingVcsCmpIdStatic, true, signalRelatedEntity, "VesselContractSupplier", resetFKFields, new int[] { (int)VesselContractSupplierFieldIndex.VcsCmpId } );		
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselContractSupplierRelations.CompanyEntityUsingVcsCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on a related entity. This is the case if a property has changed on a related entity which is a row counter part or a field which is a FK field to a unique PK field of a relation.</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">EventArgs instance</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _currency</summary>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields) {
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged  ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselContractSupplierRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "VesselContractSuppliers", resetFKFields, new int[] { (int)VesselContractSupplierFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary> setups the sync logic for member _currency</summary>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselContractSupplierRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on a related entity. This is the case if a property has changed on a related entity which is a row counter part or a field which is a FK field to a unique PK field of a relation.</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">EventArgs instance</param>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _contractSupplierType</summary>
		private void DesetupSyncContractSupplierType(bool signalRelatedEntity, bool resetFKFields) {
			this.PerformDesetupSyncRelatedEntity( _contractSupplierType, new PropertyChangedEventHandler( OnContractSupplierTypePropertyChanged  ), "ContractSupplierType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselContractSupplierRelations.ContractSupplierTypeEntityUsingCstIdStatic, true, signalRelatedEntity, "VesselContractSupplier", resetFKFields, new int[] { (int)VesselContractSupplierFieldIndex.CstId } );		
			_contractSupplierType = null;
		}
		
		/// <summary> setups the sync logic for member _contractSupplierType</summary>
		private void SetupSyncContractSupplierType(IEntityCore relatedEntity)
		{
			if(_contractSupplierType!=relatedEntity)
			{		
				DesetupSyncContractSupplierType(true, true);
				_contractSupplierType = (ContractSupplierTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _contractSupplierType, new PropertyChangedEventHandler( OnContractSupplierTypePropertyChanged ), "ContractSupplierType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselContractSupplierRelations.ContractSupplierTypeEntityUsingCstIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events on a related entity. This is the case if a property has changed on a related entity which is a row counter part or a field which is a FK field to a unique PK field of a relation.</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">EventArgs instance</param>
		private void OnContractSupplierTypePropertyChanged(object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesselContractSupplierEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselContractSupplierEntity():base("VesselContractSupplierEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity and it's (sub)type entities.</param>
		/// <remarks>To be used by dependent types in the inheritance hierarchy of this entity. Framework code / code in plugins will encounter this ctor.</remarks>
		public VesselContractSupplierEntity(IEntityFields2 fields):base("VesselContractSupplierEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselContractSupplierEntity</param>
		/// <remarks>To be used by the generated concrete classes. The re-hookup of the validator is done by the innermost sub type. Framework code can detect this situation by examining the type of the object; if it differs then the actual type of the entity, the ctor is being called by a subtype.</remarks>
		public VesselContractSupplierEntity(IValidator validator):base("VesselContractSupplierEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vcsId">PK value for VesselContractSupplier which data should be fetched into this VesselContractSupplier object</param>
		public VesselContractSupplierEntity(System.String vcsId):base("VesselContractSupplierEntity")
		{
			InitClassEmpty(null, null);
			this.VcsId = vcsId;
		}

		/// <summary> CTor</summary>
		/// <param name="vcsId">PK value for VesselContractSupplier which data should be fetched into this VesselContractSupplier object</param>
		/// <param name="validator">The custom validator object for this VesselContractSupplierEntity</param>
		public VesselContractSupplierEntity(System.String vcsId, IValidator validator):base("VesselContractSupplierEntity")
		{
			InitClassEmpty(validator, null);
			this.VcsId = vcsId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselContractSupplierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesContractPOValues = (EntityCollection<VesContractPOValueEntity>)info.GetValue("_vesContractPOValues", typeof(EntityCollection<VesContractPOValueEntity>));
				_vesContractSuppliersExtraInfos = (EntityCollection<VesContractSuppliersExtraInfoEntity>)info.GetValue("_vesContractSuppliersExtraInfos", typeof(EntityCollection<VesContractSuppliersExtraInfoEntity>));
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=OnEntityAfterSave;
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=OnEntityAfterSave;
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=OnEntityAfterSave;
				}
				_contractSupplierType = (ContractSupplierTypeEntity)info.GetValue("_contractSupplierType", typeof(ContractSupplierTypeEntity));
				if(_contractSupplierType!=null)
				{
					_contractSupplierType.AfterSave+=OnEntityAfterSave;
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorPostFixupCode
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field changed for this entity which is related to a field. </summary>
		/// <param name="fieldIndex">The field index of the FK field which changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselContractSupplierFieldIndex)fieldIndex)
			{
				case VesselContractSupplierFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case VesselContractSupplierFieldIndex.CstId:
					DesetupSyncContractSupplierType(true, false);
					break;
				case VesselContractSupplierFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case VesselContractSupplierFieldIndex.VcsCmpId:
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "VesContractPOValues":
					this.VesContractPOValues.Add((VesContractPOValueEntity)entity);
					break;
				case "VesContractSuppliersExtraInfos":
					this.VesContractSuppliersExtraInfos.Add((VesContractSuppliersExtraInfoEntity)entity);
					break;
				case "ContractSupplierType":
					this.ContractSupplierType = (ContractSupplierTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a field of the type EntityRelation or the type EntityCollectionRelation. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(VesselContractSupplierEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "Company":
					toReturn.Add(VesselContractSupplierEntity.Relations.CompanyEntityUsingVcsCmpId);
					break;
				case "Currency":
					toReturn.Add(VesselContractSupplierEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "VesContractPOValues":
					toReturn.Add(VesselContractSupplierEntity.Relations.VesContractPOValueEntityUsingVcsId);
					break;
				case "VesContractSuppliersExtraInfos":
					toReturn.Add(VesselContractSupplierEntity.Relations.VesContractSuppliersExtraInfoEntityUsingVcsId);
					break;
				case "ContractSupplierType":
					toReturn.Add(VesselContractSupplierEntity.Relations.ContractSupplierTypeEntityUsingCstId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity has one-way relations. </summary>
		/// <returns>true if one-way relations are present, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				default:
					break;
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity</param>
		/// <param name="fieldName">String describing the link between the related entity and it's owner</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "VesContractPOValues":
					this.VesContractPOValues.Add((VesContractPOValueEntity)relatedEntity);
					break;
				case "VesContractSuppliersExtraInfos":
					this.VesContractSuppliersExtraInfos.Add((VesContractSuppliersExtraInfoEntity)relatedEntity);
					break;
				case "ContractSupplierType":
					SetupSyncContractSupplierType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which points back to this entity. Used by the change of relationship h'lperS</summary>
		/// <param name="relatedEntity">The related entity</param>
		/// <param name="fieldName">String describing the link between the related entity and it's owner</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "VesContractPOValues":
					this.PerformRelatedEntityRemoval(this.VesContractPOValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesContractSuppliersExtraInfos":
					this.PerformRelatedEntityRemoval(this.VesContractSuppliersExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ContractSupplierType":
					DesetupSyncContractSupplierType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity and have to be saved after it.</summary>
		/// <returns>List of entities depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all related entities this entity depends on, i.e. the set related entities on the PK side of a relation.</summary>
		/// <returns>List of entities referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}

			if(_contractSupplierType!=null)
			{
				toReturn.Add(_contractSupplierType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of filled with EntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesContractPOValues);
			toReturn.Add(this.VesContractSuppliersExtraInfos);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization of the related entities.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vesContractPOValues", ((_vesContractPOValues!=null) && (_vesContractPOValues.Count>0) && !this.MarkedForDeletion)?_vesContractPOValues:null);
				info.AddValue("_vesContractSuppliersExtraInfos", ((_vesContractSuppliersExtraInfos!=null) && (_vesContractSuppliersExtraInfos.Count>0) && !this.MarkedForDeletion)?_vesContractSuppliersExtraInfos:null);
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_contractSupplierType", (!this.MarkedForDeletion?_contractSupplierType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the field CstId.</summary>
		/// <returns>IPredicateExpression which is custom for a related field.</returns>
		public IPredicateExpression ConstructFilterForUCCstId() 
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselContractSupplierFields.CstId == this.Fields.GetCurrentValue((int)VesselContractSupplierFieldIndex.CstId));
			return filter;
		}
		
		/// <summary> Returns the complete list of relationobjects which exist for this entity. Used by the relation collections of entity relation factories</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselContractSupplierRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicates to fetch the related entities of type 'VesContractPOValue' to this entity.</summary>

		public virtual IRelationPredicateBucket GetRelationInfoVesContractPOValues() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesContractPOValueFields.VcsId, null, ComparisonOperator.Equal, this.VcsId));
			return bucket;
		}
		

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicates to fetch the related entities of type 'VesContractSuppliersExtraInfo' to this entity.</summary>

		public virtual IRelationPredicateBucket GetRelationInfoVesContractSuppliersExtraInfos() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesContractSuppliersExtraInfoFields.VcsId, null, ComparisonOperator.Equal, this.VcsId));
			return bucket;
		}
		

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicates to fetch the related entity of type 'AccountMaster' to this entity.</summary>

		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicates to fetch the related entity of type 'Company' to this entity.</summary>

		public virtual IRelationPredicateBucket GetRelationInfoCompany() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.VcsCmpId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicates to fetch the related entity of type 'Currency' to this entity.</summary>

		public virtual IRelationPredicateBucket GetRelationInfoCurrency() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the predicates to fetch the related entity of type 'ContractSupplierType' to this entity.</summary>

		public virtual IRelationPredicateBucket GetRelationInfoContractSupplierType() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ContractSupplierTypeFields.CstId, null, ComparisonOperator.Equal, this.CstId));
			return bucket;
		}


		/// <summary>Returns a new IEntityFactory instance for the type of this entity.</summary>
		/// <returns>A new IEntityFactory instance for the type of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselContractSupplierEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vesContractPOValues);
			collectionsQueue.Enqueue(_vesContractSuppliersExtraInfos);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_vesContractPOValues = (EntityCollection<VesContractPOValueEntity>)collectionsQueue.Dequeue();
			_vesContractSuppliersExtraInfos = (EntityCollection<VesContractSuppliersExtraInfoEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the collections (see GetMemberEntityCollections() ) are populated with Entities</summary>
		/// <returns>true if collections are populate, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_vesContractPOValues != null);
			toReturn |= (_vesContractSuppliersExtraInfos != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. This queue is to be used as a helper to fetch all the sub entity collections for this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue for the required state of the collection.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesContractPOValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesContractPOValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesContractSuppliersExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesContractSuppliersExtraInfoEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects which are directly related to this entity</summary>
		/// <returns>dictionary with object representing a navigator path</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("Company", _company);
			toReturn.Add("Currency", _currency);
			toReturn.Add("VesContractPOValues", _vesContractPOValues);
			toReturn.Add("VesContractSuppliersExtraInfos", _vesContractSuppliersExtraInfos);
			toReturn.Add("ContractSupplierType", _contractSupplierType);
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Setups the custom property hashatables for this entity type and maps standard and custom properties to hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsBelvito", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsTier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselContractSupplierEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary> Gets the relations for this entity</summary>
		/// <remarks>Relations property added for ease of use in ORMQuery</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselContractSupplierRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselContractSupplierRelations(); }
		}
		#if !CF
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return VesselContractSupplierEntity.CustomProperties;}
		}
		#endif

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#if !CF
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return VesselContractSupplierEntity.FieldsCustomProperties;}
		}
		#endif

		/// <summary>Gets the fields custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#region Custom Entity code

		/// <summary> Deletes the supplier detail on flag</summary>
		public void DeleteSupplierDetail()
		{
			VcsDeleted=true;

		}

		#endregion

		/// <summary> Represents the navigator which is mapped onto the association 'VesselContractSupplier.VesContractPOValues - VesContractPOValue.VesselContractSupplier (one to many)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesContractPOValues
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesContractPOValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesContractPOValueEntityFactory))), (IEntityRelation)GetRelationsForField("VesContractPOValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractPOValueEntity, 0, null, null, null, null, "VesContractPOValues", RelationType.OneToMany);}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselContractSupplier.VesContractSuppliersExtraInfos - VesContractSuppliersExtraInfo.VesselContractSupplier (one to many)'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesContractSuppliersExtraInfos
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesContractSuppliersExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesContractSuppliersExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("VesContractSuppliersExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesContractSuppliersExtraInfoEntity, 0, null, null, null, null, "VesContractSuppliersExtraInfos", RelationType.OneToMany);}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselContractSupplier.AccountMaster - AccountMaster.VesselContractSuppliers (many to one)'</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", RelationType.ManyToOne);}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselContractSupplier.Company - Company.VesselContractSupplier (many to one)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", RelationType.ManyToOne);}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselContractSupplier.Currency - Currency.VesselContractSuppliers (many to one)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", RelationType.ManyToOne);}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselContractSupplier.ContractSupplierType - ContractSupplierType.VesselContractSupplier (one to one)'</summary>
		public static IPrefetchPathElement2 PrefetchPathContractSupplierType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ContractSupplierTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ContractSupplierType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ContractSupplierTypeEntity, 0, null, null, null, null, "ContractSupplierType", RelationType.OneToOne);}
		}
		#region Property, for accessing the field values of this entity directly, by string
		/// <summary> The AccId property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)VesselContractSupplierFieldIndex.AccId, true); }
			set { SetValue((int)VesselContractSupplierFieldIndex.AccId, value); }
		}

		/// <summary> The CstId property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.String CstId
		{
			get { return (System.String)GetValue((int)VesselContractSupplierFieldIndex.CstId, true); }
			set { SetValue((int)VesselContractSupplierFieldIndex.CstId, value); }
		}

		/// <summary> The CurId property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)VesselContractSupplierFieldIndex.CurId, true); }
			set { SetValue((int)VesselContractSupplierFieldIndex.CurId, value); }
		}

		/// <summary> The Rowguid property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)VesselContractSupplierFieldIndex.Rowguid, false); }
			set { SetValue((int)VesselContractSupplierFieldIndex.Rowguid, value); }
		}

		/// <summary> The VcsCmpId property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.String VcsCmpId
		{
			get { return (System.String)GetValue((int)VesselContractSupplierFieldIndex.VcsCmpId, true); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsCmpId, value); }
		}

		/// <summary> The VcsComments property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.String VcsComments
		{
			get { return (System.String)GetValue((int)VesselContractSupplierFieldIndex.VcsComments, true); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsComments, value); }
		}

		/// <summary> The VcsDeleted property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.Nullable<System.Boolean> VcsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselContractSupplierFieldIndex.VcsDeleted, false); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsDeleted, value); }
		}

		/// <summary> The VcsEndDate property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.Nullable<System.DateTime> VcsEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselContractSupplierFieldIndex.VcsEndDate, false); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsEndDate, value); }
		}

		/// <summary> The VcsId property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.String VcsId
		{
			get { return (System.String)GetValue((int)VesselContractSupplierFieldIndex.VcsId, true); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsId, value); }
		}

		/// <summary> The VcsBelvito property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.Nullable<System.Boolean> VcsBelvito
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselContractSupplierFieldIndex.VcsBelvito, false); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsBelvito, value); }
		}

		/// <summary> The VcsStartDate property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.Nullable<System.DateTime> VcsStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselContractSupplierFieldIndex.VcsStartDate, false); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsStartDate, value); }
		}

		/// <summary> The VcsStatus property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.Nullable<System.Int16> VcsStatus
		{
			get { return (System.Nullable<System.Int16>)GetValue((int)VesselContractSupplierFieldIndex.VcsStatus, false); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsStatus, value); }
		}

		/// <summary> The VcsTier property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.Nullable<System.Byte> VcsTier
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)VesselContractSupplierFieldIndex.VcsTier, false); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsTier, value); }
		}

		/// <summary> The VcsUpdatedBy property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.String VcsUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselContractSupplierFieldIndex.VcsUpdatedBy, true); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsUpdatedBy, value); }
		}

		/// <summary> The VcsUpdatedOn property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.Nullable<System.DateTime> VcsUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselContractSupplierFieldIndex.VcsUpdatedOn, false); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VcsUpdatedOn, value); }
		}

		/// <summary> The VesId property of the Entity VesselContractSupplier<br/><br></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselContractSupplierFieldIndex.VesId, true); }
			set { SetValue((int)VesselContractSupplierFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		
		[Browsable(false)]

		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselContractSuppliers", "AccountMaster", _accountMaster, true);
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		
		[Browsable(false)]

		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselContractSupplier", "Company", _company, true);
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		
		[Browsable(false)]

		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselContractSuppliers", "Currency", _currency, true);
				}
			}
		}


		/// <summary> Gets the related entities of type 'VesContractPOValueEntity' to this entity.</summary>
		[TypeContainedAttribute(typeof(VesContractPOValueEntity))]

		public virtual EntityCollection<VesContractPOValueEntity> VesContractPOValues
		{
			get { return GetOrCreateEntityCollection<VesContractPOValueEntity, VesContractPOValueEntityFactory>("VesselContractSupplier", true, false, ref _vesContractPOValues); }
		}

		/// <summary> Gets / sets related entity of type 'ContractSupplierTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		
		[Browsable(false)]

		public virtual ContractSupplierTypeEntity ContractSupplierType
		{
			get { return _contractSupplierType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncContractSupplierType(value);
					CallSetRelatedEntityDuringDeserialization(value, "VesselContractSupplier");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_contractSupplierType!=null);
						DesetupSyncContractSupplierType(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("ContractSupplierType");
						}
					}
					else
					{
						if(_contractSupplierType!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "VesselContractSupplier");
							SetupSyncContractSupplierType(value);
						}
					}
				}
			}
		}


		/// <summary> Gets the related entities of type 'VesContractSuppliersExtraInfoEntity' to this entity.</summary>
		[TypeContainedAttribute(typeof(VesContractSuppliersExtraInfoEntity))]

		public virtual EntityCollection<VesContractSuppliersExtraInfoEntity> VesContractSuppliersExtraInfos
		{
			get { return GetOrCreateEntityCollection<VesContractSuppliersExtraInfoEntity, VesContractSuppliersExtraInfoEntityFactory>("VesselContractSupplier", true, false, ref _vesContractSuppliersExtraInfos); }
		}
		#endregion

		#region LLBLGenProIsInHierarchy Property
		/// <summary> Gets the inheritance hierarchy type of this entity; this entity is not in an inheritance hierarchy. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		#endregion

		#region LLBLGenProIsSubType Property
		/// <summary>Returns a value indicating whether this entity is a subtype (has a supertype defined in the model) </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		#endregion

		#region LLBLGenProEntityTypeValue Property

		#if !CF
		[Browsable(false), XmlIgnore]
		#endif
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity;}
		}

		#endregion

		/// <summary>The names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Currency</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name VesContractPOValues</summary>
			public static readonly string VesContractPOValues = "VesContractPOValues";
			/// <summary>Member name VesContractSuppliersExtraInfos</summary>
			public static readonly string VesContractSuppliersExtraInfos = "VesContractSuppliersExtraInfos";
			/// <summary>Member name ContractSupplierType</summary>
			public static readonly string ContractSupplierType = "ContractSupplierType";
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMembers
		
		#region Validator
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		#endregion Validator

		private void CreateValidationRules()
		{
			_validationRules[VesselContractSupplierFieldIndex.VcsStartDate.ToString()]
				= () =>
					{
						
						var result = string.Empty;
						
						if(!string.IsNullOrWhiteSpace(Convert.ToString(VcsEndDate)) && string.IsNullOrWhiteSpace(Convert.ToString(VcsStartDate)))
                            {
                                result = "Select contract start date";
                            }
						if(VcsStartDate >= VcsEndDate)
						{
							result = "Contract supplier start date cannot be same or greater than supplier end date!";
						}
						return result;
					};
			
			
			_validationRules[VesselContractSupplierFieldIndex.VcsEndDate.ToString()]= ()=>
				{
					
					var result = string.Empty;

					if(VcsStartDate >= VcsEndDate)
					{
						result = "Contract supplier end date cannot be same or less than supplier start date!";
					}
                    else if (!string.IsNullOrWhiteSpace(Convert.ToString(VcsEndDate)) && string.IsNullOrWhiteSpace(Convert.ToString(VcsStartDate)))
                    {
                        result = "Select contract start date";
                    }
					return result;
				};
			
		}
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

		#region Validation



		public event EventHandler ValidationChanged;
		private bool _isValid;



		public bool IsValidEntity
		{
			get{return _isValid;}
			set{
				if(_isValid==value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, string.Empty, false);
					OnPropertyChanged(validationRule.Key);
					continue;
				}
				SetEntityFieldError(validationRule.Key, result, false);
				OnPropertyChanged(validationRule.Key);
			}
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count==0);

			return IsValidEntity;
		}

		#endregion

		#region Entity validation

		private void SetAuditFields()
		{
			var iContext = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
		    var createdbyField = this.IsNew ? "CreatedBy" : string.Empty;
		    var createddateField = this.IsNew ? "CreatedOn" : string.Empty;
			foreach (var field in this.Fields.GetFieldNames())
			{
				if(createdbyField!=string.Empty) 
				{
					if (field.EndsWith(createdbyField)) 
					{
						if(iContext.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = iContext.GetCurrentUser().UserId;
					}
				}
				if(createddateField!=string.Empty) 
				{
					if (field.EndsWith(createddateField))
						this.Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if(iContext.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = iContext.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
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
			var isValid = ValidateThis();

			if (!isValid)
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(err.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
					+ Environment.NewLine + sb.ToString(), this);
			}
			
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var ipkService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							if (ipkService.IsEvraToStandardIdentifier(this))
							{
								var id = ipkService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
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

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
