using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VessInvoiceDetailTemporary'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VessInvoiceDetailTemporaryEntity : CommonEntityBase
	{
		private AccountMasterEntity _accountMaster;
		private VessInvoiceHeaderTemporaryEntity _vessInvoiceHeaderTemporary;
		private CurrencyEntity _currency;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Code

        public InvoiceDetailEntity CreateSupplierInvoiceDetailOnIssue(bool isCreditInvoice, string newVoucherNumberGenerated)
        {
            var entity = new InvoiceDetailEntity();

            entity.CoyId = this.VessInvoiceHeaderTemporary.SrcCoyId;
            entity.IndRecNo = this.Invline;
            entity.AccId = this.AccId;
            entity.CurId = this.VessInvoiceHeaderTemporary.CurId;
            entity.IndAmountCurr = this.LineItemHcur;
            entity.IndAmountBase = this.LineItemBase;
            entity.IndAmountUsd = this.LineItemUsd;
            entity.IndAmountEuro = this.LineItemEur;
            entity.IndText1 = this.LineItemDesc;
            entity.IndPoaccType = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.InvoicePOAccountType.SUPPLIER);
            entity.IndTaxCode = this.TaxCode;
            entity.InhVoucher = newVoucherNumberGenerated;
            entity.IndHasRecoveryLines = false;
            entity.IndVatable = Convert.ToByte((this.TaxAmount.HasValue && this.TaxAmount.Value != 0) ? 1 : 0);
            entity.IndTaxAmount = this.TaxAmount;
            entity.IndAuxGen1 = this.IndAuxGen1;
            entity.IndAuxgen3 = this.IndAuxGen3;
            entity.IndAuxVessel = this.IndAuxVessel;
            entity.IndNationality = this.IndNationality;
            entity.IndSeasonal = this.IndSeasonal;
            entity.IndRank = this.IndRank;
            entity.IndClaims = this.IndClaims;
            entity.IndAmountLocal = this.LineItemLocal;

            return entity;
        }
        public InvoiceDetailEntity CreateAPInvoiceDetailOnIssue(bool isCreditInvoice, string newVoucherNumberGenerated)
        {
            var entity = new InvoiceDetailEntity();

            entity.CoyId = this.VessInvoiceHeaderTemporary.DstCoyId;
            entity.IndRecNo = this.Invline;
            entity.AccId = "ZP";
            entity.CurId = this.VessInvoiceHeaderTemporary.CurId;
            entity.IndAmountCurr = this.LineItemHcur;
            entity.IndAmountBase = this.LineItemBase;
            entity.IndAmountUsd = this.LineItemUsd;
            entity.IndAmountEuro = this.LineItemEur;
            entity.IndAmountLocal = this.LineItemLocal;
            entity.IndText1 = this.LineItemDesc;
            entity.IndPoaccType = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.InvoicePOAccountType.SUPPLIER);
            entity.IndTaxCode = this.TaxCode;
            entity.IndVatable = Convert.ToByte((this.TaxAmount.HasValue && this.TaxAmount.Value != 0) ? 1 : 0);
            entity.IndTaxAmount = this.TaxAmount;
            entity.InhVoucher = newVoucherNumberGenerated;
            entity.IndHasRecoveryLines = false;
            return entity;
        }

		#endregion


		/// <summary>
		/// Static ctor
		/// </summary>
		static VessInvoiceDetailTemporaryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary> CTor</summary>
		public VessInvoiceDetailTemporaryEntity():base("VessInvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VessInvoiceDetailTemporaryEntity(IEntityFields2 fields):base("VessInvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VessInvoiceDetailTemporaryEntity</param>
		public VessInvoiceDetailTemporaryEntity(IValidator validator):base("VessInvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="indId">PK value for VessInvoiceDetailTemporary which data should be fetched into this VessInvoiceDetailTemporary object</param>
		public VessInvoiceDetailTemporaryEntity(System.String indId):base("VessInvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(null, null);
			this.IndId = indId;
		}

		/// <summary> CTor</summary>
		/// <param name="indId">PK value for VessInvoiceDetailTemporary which data should be fetched into this VessInvoiceDetailTemporary object</param>
		/// <param name="validator">The custom validator object for this VessInvoiceDetailTemporaryEntity</param>
		public VessInvoiceDetailTemporaryEntity(System.String indId, IValidator validator):base("VessInvoiceDetailTemporaryEntity")
		{
			InitClassEmpty(validator, null);
			this.IndId = indId;
		}
				
		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected VessInvoiceDetailTemporaryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessInvoiceHeaderTemporary = (VessInvoiceHeaderTemporaryEntity)info.GetValue("_vessInvoiceHeaderTemporary", typeof(VessInvoiceHeaderTemporaryEntity));
				if(_vessInvoiceHeaderTemporary!=null)
				{
					_vessInvoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VessInvoiceDetailTemporaryFieldIndex)fieldIndex)
			{
				case VessInvoiceDetailTemporaryFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case VessInvoiceDetailTemporaryFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case VessInvoiceDetailTemporaryFieldIndex.InvId:
					DesetupSyncVessInvoiceHeaderTemporary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "VessInvoiceHeaderTemporary":
					this.VessInvoiceHeaderTemporary = (VessInvoiceHeaderTemporaryEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particaular fieldname. Used for recursive persistence.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particaular fieldname. Used for recursive persistence.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(VessInvoiceDetailTemporaryEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "VessInvoiceHeaderTemporary":
					toReturn.Add(VessInvoiceDetailTemporaryEntity.Relations.VessInvoiceHeaderTemporaryEntityUsingInvId);
					break;
				case "Currency":
					toReturn.Add(VessInvoiceDetailTemporaryEntity.Relations.CurrencyEntityUsingCurId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfActiveOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfActiveOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by EntityCore.RelatedEntityAssignedEvent handler.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "VessInvoiceHeaderTemporary":
					SetupSyncVessInvoiceHeaderTemporary(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. When the relatedEntity is a collection, it will remove the entity from that collection</summary>
		/// <remarks>Used by EntityCore.RelatedEntityAssingedEvent handler</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne = false)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "VessInvoiceHeaderTemporary":
					DesetupSyncVessInvoiceHeaderTemporary(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by an member of this entity. (so entities this entity depends on)</summary>
		/// <returns>List with referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities referenced as an member by this entity. (so entities which depend on this entity)</summary>
		/// <returns>List with referenced entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_vessInvoiceHeaderTemporary!=null)
			{
				toReturn.Add(_vessInvoiceHeaderTemporary);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections (so 1:n related entity collections)</summary>
		/// <returns>List with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_vessInvoiceHeaderTemporary", (!this.MarkedForDeletion?_vessInvoiceHeaderTemporary:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VessInvoiceDetailTemporaryEntity</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VessInvoiceDetailTemporaryRelations().GetAllRelations();
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessInvoiceDetailTemporaryRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "VessInvoiceDetailTemporaries", resetFKFields, new int[] { (int)VessInvoiceDetailTemporaryFieldIndex.AccId } );
			_accountMaster = null;
		}

		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster==relatedEntity)
			{
				return;
			}
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessInvoiceDetailTemporaryRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications from the entity contained in member _accountMaster</summary>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessInvoiceHeaderTemporary</summary>
		private void DesetupSyncVessInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessInvoiceHeaderTemporary, new PropertyChangedEventHandler( OnVessInvoiceHeaderTemporaryPropertyChanged ), "VessInvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessInvoiceDetailTemporaryRelations.VessInvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "VessInvoiceDetailTemporaries", resetFKFields, new int[] { (int)VessInvoiceDetailTemporaryFieldIndex.InvId } );
			_vessInvoiceHeaderTemporary = null;
		}

		/// <summary>setups the sync logic for member _vessInvoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			if(_vessInvoiceHeaderTemporary==relatedEntity)
			{
				return;
			}
			DesetupSyncVessInvoiceHeaderTemporary(true, true);
			_vessInvoiceHeaderTemporary = (VessInvoiceHeaderTemporaryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessInvoiceHeaderTemporary, new PropertyChangedEventHandler( OnVessInvoiceHeaderTemporaryPropertyChanged ), "VessInvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessInvoiceDetailTemporaryRelations.VessInvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications from the entity contained in member _vessInvoiceHeaderTemporary</summary>
		private void OnVessInvoiceHeaderTemporaryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _currency</summary>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessInvoiceDetailTemporaryRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "VessInvoiceDetailTemporaries", resetFKFields, new int[] { (int)VessInvoiceDetailTemporaryFieldIndex.CurId } );
			_currency = null;
		}

		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency==relatedEntity)
			{
				return;
			}
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessInvoiceDetailTemporaryRelations.CurrencyEntityUsingCurIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications from the entity contained in member _currency</summary>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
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

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			#region AccId custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			#endregion
			#region Attribute custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			#endregion
			#region CurId custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			#endregion
			#region DiscountAmount custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DiscountAmount", fieldHashtable);
			#endregion
			#region DiscountPercentage custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DiscountPercentage", fieldHashtable);
			#endregion
			#region IndAuxGen1 custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxGen1", fieldHashtable);
			#endregion
			#region IndAuxGen3 custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxGen3", fieldHashtable);
			#endregion
			#region IndAuxVessel custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxVessel", fieldHashtable);
			#endregion
			#region IndClaims custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndClaims", fieldHashtable);
			#endregion
			#region IndCoyId custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndCoyId", fieldHashtable);
			#endregion
			#region IndId custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", fieldHashtable);
			#endregion
			#region IndNationality custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndNationality", fieldHashtable);
			#endregion
			#region IndRank custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndRank", fieldHashtable);
			#endregion
			#region IndSeasonal custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndSeasonal", fieldHashtable);
			#endregion
			#region InvId custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			#endregion
			#region Invline custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Invline", fieldHashtable);
			#endregion
			#region LineItemBase custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemBase", fieldHashtable);
			#endregion
			#region LineItemDate custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemDate", fieldHashtable);
			#endregion
			#region LineItemDesc custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemDesc", fieldHashtable);
			#endregion
			#region LineItemEur custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemEur", fieldHashtable);
			#endregion
			#region LineItemHcur custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemHcur", fieldHashtable);
			#endregion
			#region LineItemLocal custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemLocal", fieldHashtable);
			#endregion
			#region LineItemQty custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemQty", fieldHashtable);
			#endregion
			#region LineItemRate custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemRate", fieldHashtable);
			#endregion
			#region LineItemRef custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemRef", fieldHashtable);
			#endregion
			#region LineItemTotal custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemTotal", fieldHashtable);
			#endregion
			#region LineItemUom custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemUom", fieldHashtable);
			#endregion
			#region LineItemUsd custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineItemUsd", fieldHashtable);
			#endregion
			#region MultipliedBy custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MultipliedBy", fieldHashtable);
			#endregion
			#region Rowguid custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			#endregion
			#region TaxAmount custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxAmount", fieldHashtable);
			#endregion
			#region TaxCode custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaxCode", fieldHashtable);
			#endregion
		}

		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'AccountMasterEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			
			return bucket;
		}

		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'VessInvoiceHeaderTemporaryEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			
			return bucket;
		}

		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'CurrencyEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			
			return bucket;
		}

		/// <summary>Creates the related entity factory instance that can be used to create (select) related entities for the passed on relation type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceDetailTemporaryEntityFactory));
		}

		/// <summary>Adds the member collections of this entity object to the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue of collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collection of this entity object from the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue of collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines whether there are populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">Queue of collections.</param>
		/// <param name="requiredQueue">Queue of required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the related data. Only succeeds when called inside an active transaction.</summary>
		/// <returns>A dictionary containing key-value pairs of objects</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("VessInvoiceHeaderTemporary", _vessInvoiceHeaderTemporary);
			toReturn.Add("Currency", _currency);
			return toReturn;
		}

		#region Included code


		/// <summary> Initializes this instance</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}


		#endregion

		#region Custom Relation constants

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VessInvoiceDetailTemporaryRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VessInvoiceDetailTemporaryRelations(); }
		}

		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get
			{
				return _accountMaster;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VessInvoiceDetailTemporaries", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VessInvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual VessInvoiceHeaderTemporaryEntity VessInvoiceHeaderTemporary
		{
			get
			{
				return _vessInvoiceHeaderTemporary;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessInvoiceHeaderTemporary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VessInvoiceDetailTemporaries", "VessInvoiceHeaderTemporary", _vessInvoiceHeaderTemporary, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get
			{
				return _currency;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VessInvoiceDetailTemporaries", "Currency", _currency, true); 
				}
			}
		}


		/// <summary>Returns the PrefetchPathElement2 to use for this type in a prefetch path. Used for fetching related entities.</summary>
		/// <returns>ready to use prefetch path element.</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))),
					(IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceDetailTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the PrefetchPathElement2 to use for this type in a prefetch path. Used for fetching related entities.</summary>
		/// <returns>ready to use prefetch path element.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporary
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessInvoiceHeaderTemporaryEntityFactory))),
					(IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceDetailTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the PrefetchPathElement2 to use for this type in a prefetch path. Used for fetching related entities.</summary>
		/// <returns>ready to use prefetch path element.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))),
					(IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceDetailTemporaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#endregion

		#region Custom Properties
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from Properties on this level is always empty. Use this property if you need the properties for the type of this instance of the entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}  } 

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from FieldPropertiesOnThisLevel on this level is always empty. Use this property if you need the properties for the fields of the type of this instance of the entity.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}  }

		/// <summary> The custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a Dictionary with name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } } 
		#endregion

		#region Field Properties

		/// <summary>The AccId property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.AccId, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.AccId, value); }
		}

		/// <summary>The Attribute property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.Int32 Attribute
		{
			get { return (System.Int32)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.Attribute, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.Attribute, value); }
		}

		/// <summary>The CurId property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.CurId, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.CurId, value); }
		}

		/// <summary>The DiscountAmount property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> DiscountAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.DiscountAmount, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.DiscountAmount, value); }
		}

		/// <summary>The DiscountPercentage property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> DiscountPercentage
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.DiscountPercentage, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.DiscountPercentage, value); }
		}

		/// <summary>The IndAuxGen1 property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String IndAuxGen1
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndAuxGen1, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndAuxGen1, value); }
		}

		/// <summary>The IndAuxGen3 property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String IndAuxGen3
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndAuxGen3, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndAuxGen3, value); }
		}

		/// <summary>The IndAuxVessel property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String IndAuxVessel
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndAuxVessel, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndAuxVessel, value); }
		}

		/// <summary>The IndClaims property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String IndClaims
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndClaims, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndClaims, value); }
		}

		/// <summary>The IndCoyId property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String IndCoyId
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndCoyId, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndCoyId, value); }
		}

		/// <summary>The IndId property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String IndId
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndId, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndId, value); }
		}

		/// <summary>The IndNationality property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String IndNationality
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndNationality, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndNationality, value); }
		}

		/// <summary>The IndRank property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String IndRank
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndRank, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndRank, value); }
		}

		/// <summary>The IndSeasonal property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String IndSeasonal
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndSeasonal, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.IndSeasonal, value); }
		}

		/// <summary>The InvId property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.InvId, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.InvId, value); }
		}

		/// <summary>The Invline property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.Int32 Invline
		{
			get { return (System.Int32)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.Invline, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.Invline, value); }
		}

		/// <summary>The LineItemBase property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> LineItemBase
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemBase, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemBase, value); }
		}

		/// <summary>The LineItemDate property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.DateTime> LineItemDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemDate, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemDate, value); }
		}

		/// <summary>The LineItemDesc property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String LineItemDesc
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemDesc, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemDesc, value); }
		}

		/// <summary>The LineItemEur property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> LineItemEur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemEur, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemEur, value); }
		}

		/// <summary>The LineItemHcur property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> LineItemHcur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemHcur, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemHcur, value); }
		}

		/// <summary>The LineItemLocal property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> LineItemLocal
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemLocal, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemLocal, value); }
		}

		/// <summary>The LineItemQty property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Double> LineItemQty
		{
			get { return (Nullable<System.Double>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemQty, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemQty, value); }
		}

		/// <summary>The LineItemRate property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> LineItemRate
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemRate, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemRate, value); }
		}

		/// <summary>The LineItemRef property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String LineItemRef
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemRef, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemRef, value); }
		}

		/// <summary>The LineItemTotal property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> LineItemTotal
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemTotal, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemTotal, value); }
		}

		/// <summary>The LineItemUom property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String LineItemUom
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemUom, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemUom, value); }
		}

		/// <summary>The LineItemUsd property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> LineItemUsd
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemUsd, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.LineItemUsd, value); }
		}

		/// <summary>The MultipliedBy property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> MultipliedBy
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.MultipliedBy, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.MultipliedBy, value); }
		}

		/// <summary>The Rowguid property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.Rowguid, value); }
		}

		/// <summary>The TaxAmount property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual Nullable<System.Decimal> TaxAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.TaxAmount, false); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.TaxAmount, value); }
		}

		/// <summary>The TaxCode property of the Entity VessInvoiceDetailTemporary</summary>
		public virtual System.String TaxCode
		{
			get { return (System.String)GetValue((int)VessInvoiceDetailTemporaryFieldIndex.TaxCode, true); }
			set	{ SetValue((int)VessInvoiceDetailTemporaryFieldIndex.TaxCode, value); }
		}

		#endregion

		/// <summary>
		/// Gets the type of the inheritance hierarchy.
		/// </summary>
		/// <value>The type of the inheritance hierarchy.</value> 
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>
		/// Gets a value indicating whether entity is a subtype
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceDetailTemporaryEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code


		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			this.IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userInfo = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldsName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldsName.EndsWith("CreatedBy"))
					{
						if (null != userInfo.GetCurrentUser().UserId)
							this.Fields[fieldsName].CurrentValue = userInfo.GetCurrentUser().UserId;
					}
					if (fieldsName.EndsWith("CreatedOn"))
						this.Fields[fieldsName].CurrentValue = System.DateTime.Now;
				}
				if (fieldsName.EndsWith("UpdatedBy"))
				{
					if (null != userInfo.GetCurrentUser().UserId)
						this.Fields[fieldsName].CurrentValue = userInfo.GetCurrentUser().UserId;

				}
				if (fieldsName.EndsWith("UpdatedOn"))
					this.Fields[fieldsName].CurrentValue = System.DateTime.Now;
			}
		}

		/// <summary>Enables auto-auditing when set to True, else disables.</summary>
		/// <value><c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			
			if (ByPassAutoAuditing == false)
			{

				SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}


            #region Assign the primary key

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1) // just the one pk field.
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var idgenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (idgenerator.IsEvraToStandardIdentifier(this))
							{
								string pkStringValue = idgenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkStringValue;
							}
						}
					}
				}
			}

            #endregion

        }



		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


        #endregion


        #region Class Member Names

        /// <summary></summary>
        public static class MemberNames
        {
		  /// <summary></summary>
		    public static readonly string AccountMaster = "AccountMaster";
		    /// <summary></summary>
		    public static readonly string VessInvoiceHeaderTemporary = "VessInvoiceHeaderTemporary";
		    /// <summary></summary>
		    public static readonly string Currency = "Currency";

            }
        #endregion
        
	}
}
