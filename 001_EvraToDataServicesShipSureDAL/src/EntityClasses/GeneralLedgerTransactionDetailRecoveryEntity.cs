using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GeneralLedgerTransactionDetailRecovery'.<br/><br/></summary>
	[Serializable]
	public class GeneralLedgerTransactionDetailRecoveryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity> _fNHOBBatchCustLineDetails;
		private AccountMasterEntity _accountMaster;
		private GeneralLedgerTransactionEntity _generalLedgerTransaction;
		private CompanyEntity _company;
		private CurrencyEntity _currency;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static GeneralLedgerTransactionDetailRecoveryEntity()
		{
			// Runs once per type before the first instance, so the static custom-property tables
			// are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> The mapping for all the validation checks.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Default CTor</summary>
		public GeneralLedgerTransactionDetailRecoveryEntity() : base("GeneralLedgerTransactionDetailRecoveryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GeneralLedgerTransactionDetailRecoveryEntity(IEntityFields2 fields) : base("GeneralLedgerTransactionDetailRecoveryEntity")
		{
			InitClassEmpty(null, fields);
		}
				

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GeneralLedgerTransactionDetailRecoveryEntity</param>
		public GeneralLedgerTransactionDetailRecoveryEntity(IValidator validator) : base("GeneralLedgerTransactionDetailRecoveryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="glrId">PK value for GeneralLedgerTransactionDetailRecovery which data should be fetched into this GeneralLedgerTransactionDetailRecovery object</param>
		public GeneralLedgerTransactionDetailRecoveryEntity(System.String glrId) : base("GeneralLedgerTransactionDetailRecoveryEntity")
		{
			// The key is set after initialization so that it lands in the freshly created fields;
			// this constructor does not fetch anything.
			InitClassEmpty(null, null);
			this.GlrId = glrId;
		}

		/// <summary> CTor</summary>
		/// <param name="glrId">PK value for GeneralLedgerTransactionDetailRecovery which data should be fetched into this GeneralLedgerTransactionDetailRecovery object</param>
		/// <param name="validator">The custom validator object for this GeneralLedgerTransactionDetailRecoveryEntity</param>
		public GeneralLedgerTransactionDetailRecoveryEntity(System.String glrId, IValidator validator) : base("GeneralLedgerTransactionDetailRecoveryEntity")
		{
			InitClassEmpty(validator, null);
			this.GlrId = glrId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerTransactionDetailRecoveryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is not serialized and is rebuilt empty here, because readonly
			// field initializers do not run on the deserialization path.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related entities are not written by GetObjectData, so
			// there is nothing to read back here. Both methods must check the same condition, or
			// the field names will not match.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{		
				_fNHOBBatchCustLineDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>)info.GetValue("_fNHOBBatchCustLineDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>));
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				// A related entity can be serialized as null, for example when this entity was
				// marked for deletion, so the AfterSave hookup is made only for references that
				// are present.
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)info.GetValue("_generalLedgerTransaction", typeof(GeneralLedgerTransactionEntity));
				if(_generalLedgerTransaction!=null)
				{
					_generalLedgerTransaction.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all related references are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by the FK field will be dereferenced, so that it can be de-synced.</summary>
		/// <param name="fieldIndex">Index of the field which represents the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field drops the matching in-memory reference, so the navigator no
			// longer points at an entity with a different key. The passed flags signal the related
			// entity but keep the FK value just set.
			switch((GeneralLedgerTransactionDetailRecoveryFieldIndex)fieldIndex)
			{
				case GeneralLedgerTransactionDetailRecoveryFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case GeneralLedgerTransactionDetailRecoveryFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				// The Company reference is keyed by GlrRecoverFromCmpId, not by a field named
				// CmpId.
				case GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoverFromCmpId:
					DesetupSyncCompany(true, false);
					break;
				// GltId is the link to the parent transaction.
				case GeneralLedgerTransactionDetailRecoveryFieldIndex.GltId:
					DesetupSyncGeneralLedgerTransaction(true, false);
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
				case "GeneralLedgerTransaction":
					this.GeneralLedgerTransaction = (GeneralLedgerTransactionEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "FNHOBBatchCustLineDetails":
					// Prefetch adds children one at a time into the collection rather than
					// replacing it.
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			} 
		}
		
		/// <summary>Returns a new, empty, related RelationCollection list. Used by prefetch logic, which is part of resultset phase 5.</summary>
		/// <param name="fieldName">Name of the field / relation for which related elements have to be retrieved</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns a new, empty, related RelationCollection list. Used by prefetch logic, which is part of resultset phase 5.</summary>
		/// <param name="fieldName">Name of the field / relation for which related elements have to be retrieved</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();	
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(GeneralLedgerTransactionDetailRecoveryEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "GeneralLedgerTransaction":
					toReturn.Add(GeneralLedgerTransactionDetailRecoveryEntity.Relations.GeneralLedgerTransactionEntityUsingGltId);
					break;
				case "Company":
					toReturn.Add(GeneralLedgerTransactionDetailRecoveryEntity.Relations.CompanyEntityUsingGlrRecoverFromCmpId);
					break;
				case "Currency":
					toReturn.Add(GeneralLedgerTransactionDetailRecoveryEntity.Relations.CurrencyEntityUsingCurId);
					break;
				case "FNHOBBatchCustLineDetails":
					toReturn.Add(GeneralLedgerTransactionDetailRecoveryEntity.Relations.FNHOBBatchCustLineDetailEntityUsingGlrId);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it  
		/// will return true if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations at all.</param>
		/// <returns>true if the property is a one way relation, or if propertyName is null and the entity has any single sided relations, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer comes
					// from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto the property to set.</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "GeneralLedgerTransaction":
					SetupSyncGeneralLedgerTransaction(relatedEntity);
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
				default:
					break;
			}		
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// </summary>
		/// <param name="fieldName">Name of the field which is mapped onto the property to set.</param>
		/// <param name="relatedEntity">Entity to unset as the  related entity of this entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removing a reference resets the FK field but does not signal back, because the
			// related side initiated the removal.
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "GeneralLedgerTransaction":
					DesetupSyncGeneralLedgerTransaction(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "FNHOBBatchCustLineDetails":
					// For the child collection the signal flag is passed through, so the caller
					// decides whether the many-to-one side is told.
					base.PerformRelatedEntityRemoval(this.FNHOBBatchCustLineDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities referenced by FK fields in this entity (so entities which directly depend on this entity). Used by recursive saves.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity takes its key from this one through a single reference, so the list is
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();	
			return toReturn;
		}

		/// <summary>Gets a list of all entities which reference us by FK (so entities on which  we depend). Used by recursive saves.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the parents whose keys this row references, so a recursive save must
			// persist them before this row.
			List<IEntity2> toReturn = new List<IEntity2>();	
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_generalLedgerTransaction!=null)
			{
				toReturn.Add(_generalLedgerTransaction);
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
		/// <summary>Gets the collection of related entities which are references by properties of this entity.</summary>
		/// <returns>List with member-entities. Entities are not initialized, they are only created.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();	
			toReturn.Add((IEntityCollection2)this.FNHOBBatchCustLineDetails);

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the deserialization constructor: the same field names, written only when
			// optimization is not Fast.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The child collection is written only when it holds items and the entity is not
				// marked for deletion; otherwise null is stored, and the collection is created
				// again on first access.
				info.AddValue("_fNHOBBatchCustLineDetails", ((_fNHOBBatchCustLineDetails!=null) && (_fNHOBBatchCustLineDetails.Count>0) && !this.MarkedForDeletion)?_fNHOBBatchCustLineDetails:null);
				// An entity marked for deletion serializes without its parent references, which
				// keeps the graph small and avoids carrying links that are about to go.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_generalLedgerTransaction", (!this.MarkedForDeletion?_generalLedgerTransaction:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerTransactionDetailRecoveryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FNHOBBatchCustLineDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBBatchCustLineDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Children are found by their GlrId matching this entity's key, so for a new entity
			// with no key yet the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHOBBatchCustLineDetailFields.GlrId, null, ComparisonOperator.Equal, this.GlrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'GeneralLedgerTransaction' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerTransaction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerTransactionFields.GltId, null, ComparisonOperator.Equal, this.GltId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Company is matched on CmpId against this entity's GlrRecoverFromCmpId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.GlrRecoverFromCmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Currency' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary> Gets an instance of the RelationsFactory for this entity, using a relationtype so it can be used  
		/// for setting up PersistenceInfo objects. </summary>
		/// <returns>Instance of factory to get the relations for this entity from</returns>
		public static GeneralLedgerTransactionDetailRecoveryRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new GeneralLedgerTransactionDetailRecoveryRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Fixed path to prefetch in a typesafe manner.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHOBBatchCustLineDetails
		{ 
			get
			{
				// The relation is read as the first entry returned by GetRelationsForField, so the
				// names used here must match a case in that switch, or the index fails.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBBatchCustLineDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBBatchCustLineDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, 0, null, null, null, null, "FNHOBBatchCustLineDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Fixed path to prefetch in a typesafe manner. </summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{ 
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Fixed path to prefetch in a typesafe manner.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerTransaction
		{ 
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerTransaction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Fixed path to prefetch in a typesafe manner.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{ 
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Fixed path to prefetch in a typesafe manner. </summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{ 
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return GeneralLedgerTransactionDetailRecoveryEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return GeneralLedgerTransactionDetailRecoveryEntity.FieldsCustomProperties; }
		}
		
		/// <summary> The AccId property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String AccId
		{
			// Reference-type getters here may return null for a missing value.
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.AccId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.AccId, value); }
		}

		/// <summary> The AuoShortCode property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String AuoShortCode
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.AuoShortCode, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.AuoShortCode, value); }
		}

		/// <summary> The CurId property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.CurId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.CurId, value); }
		}

		/// <summary> The DateEntered property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual Nullable<System.DateTime> DateEntered
		{
			// Nullable fields are read without the default-value substitution used for the
			// non-nullable ones.
			get { return (Nullable<System.DateTime>)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.DateEntered, false); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.DateEntered, value); }
		}

		/// <summary> The GlrAmountBase property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.Decimal GlrAmountBase
		{
			// A null database value reads back as the type default for these non-nullable amounts.
			get { return (System.Decimal)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAmountBase, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAmountBase, value); }
		}

		/// <summary> The GlrAmountCurr property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.Decimal GlrAmountCurr
		{
			get { return (System.Decimal)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAmountCurr, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAmountCurr, value); }
		}

		/// <summary> The GlrAuxGen1 property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrAuxGen1
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen1, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen1, value); }
		}

		/// <summary> The GlrAuxGen2 property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrAuxGen2
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen2, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen2, value); }
		}

		/// <summary> The GlrAuxGen3 property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrAuxGen3
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen3, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxGen3, value); }
		}

		/// <summary> The GlrAuxVessel property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrAuxVessel
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxVessel, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrAuxVessel, value); }
		}

		/// <summary> The GlrClaims property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrClaims
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrClaims, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrClaims, value); }
		}

		/// <summary> The GlrCreatedBy property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrCreatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrCreatedBy, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrCreatedBy, value); }
		}

		/// <summary> The GlrCreatedOn property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual Nullable<System.DateTime> GlrCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrCreatedOn, false); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrCreatedOn, value); }
		}

		/// <summary> The GlrId property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrId, value); }
		}

		/// <summary> The GlrNationality property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrNationality
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrNationality, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrNationality, value); }
		}

		/// <summary> The GlrPoaccType property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrPoaccType
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrPoaccType, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrPoaccType, value); }
		}

		/// <summary> The GlrRank property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrRank
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRank, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRank, value); }
		}

		/// <summary> The GlrRecoverFromCmpId property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrRecoverFromCmpId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoverFromCmpId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoverFromCmpId, value); }
		}

		/// <summary> The GlrRecoveryType property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrRecoveryType
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoveryType, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoveryType, value); }
		}

		/// <summary> The GlrSeasonal property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrSeasonal
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrSeasonal, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrSeasonal, value); }
		}

		/// <summary> The GlrText property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrText
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrText, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrText, value); }
		}

		/// <summary> The GlrUpdatedBy property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrUpdatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrUpdatedBy, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrUpdatedBy, value); }
		}

		/// <summary> The GlrUpdatedOn property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual Nullable<System.DateTime> GlrUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrUpdatedOn, false); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrUpdatedOn, value); }
		}

		/// <summary> The GlrVatable property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual Nullable<System.Byte> GlrVatable
		{
			get { return (Nullable<System.Byte>)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrVatable, false); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrVatable, value); }
		}

		/// <summary> The GlrVessel property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GlrVessel
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrVessel, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrVessel, value); }
		}

		/// <summary> The GltHfmc1 property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GltHfmc1
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltHfmc1, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltHfmc1, value); }
		}

		/// <summary> The GltHfmc3 property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GltHfmc3
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltHfmc3, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltHfmc3, value); }
		}

		/// <summary> The GltId property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltId, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltId, value); }
		}

		/// <summary> The InvdetailRowguid property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual Nullable<System.Guid> InvdetailRowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.InvdetailRowguid, false); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.InvdetailRowguid, value); }
		}

		/// <summary> The Rowguid property of the Entity GeneralLedgerTransactionDetailRecovery<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable in this class, so an unset value reads as the default Guid.
			get { return (System.Guid)GetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerTransactionDetailRecoveryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the collection of the related entities to this entity of type 'FNHOBBatchCustLineDetailEntity' which are related to this entity via a relation of type '1:n'. If the collection is not yet created, it will automatically be created.</summary>
		[TypeContainedAttribute(typeof(FNHOBBatchCustLineDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity> FNHOBBatchCustLineDetails
		{
			get 
			{
				// The collection is created on first access, so reading the property never returns
				// null.
				return GetOrCreateEntityCollection<FNHOBBatchCustLineDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBBatchCustLineDetailEntityFactory>("GeneralLedgerTransactionDetailRecovery", true, false, ref _fNHOBBatchCustLineDetails); 
			}
		}
		/// <summary>Gets the AccountMasterEntity object this entity has a relationship with, using the relation (GeneralLedgerTransactionDetailRecovery.AccId - AccountMaster.AccId) and  the AccountMasterEntity to which this GeneralLedgerTransactionDetailRecovery object is the target of the (m:1) relation. This method has to be called for use by for example Preftech in queries. Don't use it to retrieve one-by-one, as
		/// this results in a separate database roundtrip for each call to this method, which will perform badly.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get
			{
				return _accountMaster;
			}
			set
			{
				// During deserialization the base navigator logic is skipped and the reference is
				// wired directly, since the graph is still incomplete.
				if(base.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// "GeneralLedgerTransactionDetailRecoveries" is the name of the inverse
					// collection on the related entity; it must match that property's name for
					// both sides to stay in sync.
					base.SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactionDetailRecoveries", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary>Gets the GeneralLedgerTransactionEntity object this entity has a relationship with, using the relation (GeneralLedgerTransactionDetailRecovery.GltId - GeneralLedgerTransaction.GltId) and  the GeneralLedgerTransactionEntity to which this GeneralLedgerTransactionDetailRecovery object is the target of the (m:1) relation. This method has to be called for use by for example Preftech in queries. Don't use it to retrieve one-by-one, as
		/// this results in a separate database roundtrip for each call to this method, which will perform badly.</summary>
		[Browsable(false)]
		public virtual GeneralLedgerTransactionEntity GeneralLedgerTransaction
		{
			get
			{
				return _generalLedgerTransaction;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncGeneralLedgerTransaction(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactionDetailRecoveries", "GeneralLedgerTransaction", _generalLedgerTransaction, true); 
				}
			}
		}

		/// <summary>Gets the CompanyEntity object this entity has a relationship with, using the relation (GeneralLedgerTransactionDetailRecovery.GlrRecoverFromCmpId - Company.CmpId) and  the CompanyEntity to which this GeneralLedgerTransactionDetailRecovery object is the target of the (m:1) relation. This method has to be called for use by for example Preftech in queries. Don't use it to retrieve one-by-one, as
		/// this results in a separate database roundtrip for each call to this method, which will perform badly.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactionDetailRecoveries", "Company", _company, true); 
				}
			}
		}

		/// <summary>Gets the CurrencyEntity object this entity has a relationship with, using the relation (GeneralLedgerTransactionDetailRecovery.CurId - Currency.CurId) and  the CurrencyEntity to which this GeneralLedgerTransactionDetailRecovery object is the target of the (m:1) relation. This method has to be called for use by for example Preftech in queries. Don't use it to retrieve one-by-one, as
		/// this results in a separate database roundtrip for each call to this method, which will perform badly.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get
			{
				return _currency;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "GeneralLedgerTransactionDetailRecoveries", "Currency", _currency, true); 
				}
			}
		}

		/// <summary>Returns if this instance is in a supertype/subtype hierarchy of entity classes.</summary>
		/// <returns>Nothing, as this entity class is not a subtype in a supertype/subtype construct</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns if this instance represents a subtype of another entity class, which is true for all subtypes of an entity class using a subtype construct.</summary>
		/// <returns>False, always. Depending on the supertype/subtype situation, the method will be overridden by a sub-entity class used in the inheritance hierarchy</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the TypeDiscriminator column which represents this type in the database. If this enumeration value does not contain a value, this instance
		/// isn't in a supertype/subtype hierarchy (LLBLGenProIsInHierarchyOfType doesn't return something else than InheritanceHierarchyType.None)</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity; } 
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
				/// <summary> This event is invoce when the model status of validation has changed</summary>
		public event EventHandler ValidationChanged;
		#region Validation
		#region Validation
		private bool _isValid;
		/// <summary>
		/// Gets IsValidEntity.
		/// </summary>
		/// <value>
		/// True if entity is valid.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips, not on every call to
				// ValidateThis.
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
		/// Validates this instance.
		/// </summary>
		/// <returns>Boolean value whether is valid or not</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty for success. Only failing rules
			// write a field error, and errors set earlier are not cleared here.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field lets bound views pick up the new
					// error.
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged by all recorded field errors, not only those from this pass, so
			// errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		/// <summary>
		/// Stamps audit columns by matching field-name suffixes rather than fixed names, so
		/// GlrCreatedBy, GlrCreatedOn, GlrUpdatedBy and GlrUpdatedOn are all picked up. Any later
		/// field ending in one of these suffixes would be stamped as well.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist whenever auditing is not bypassed.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new; on an update they keep
				// their stored values.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy field unchanged rather than writing
						// null over it.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including the first insert, so a new
				// line gets the same user in both CreatedBy and UpdatedBy.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id leaves UpdatedBy at its previous value.
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By default is false, meaning the record createdby/modifiedby and respective dates fields are automatic.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before entity save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first, so anything it changes is in place before auditing,
			// validation and key generation.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true leaves the created and updated fields exactly as
			// the caller set them, including on new entities.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamps, so the stamped created and updated values
			// are in place when the rules are evaluated. A failure throws
			// ORMEntityValidationException, which stops the save.
			if (!ValidateThis())
			{
				// The message lists each field error on its own line, preceded by the fixed text.
				// If no per-field errors are recorded, the list part is empty.
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var entityFieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(entityFieldError.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}
			// Key generation runs only after auditing and validation have passed, so a line that
			// fails validation throws before any key is drawn from the generator. It applies only
			// to new entities with exactly one string primary-key field.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// A key already set by the caller, for example through the constructor that
					// takes glrId, is kept; only a null key is replaced with a generated one.
					if(this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var identifier = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator is resolved from the service locator at save time, so
						// saving a new entity needs an IPrimaryKeyGenerator registered there; when
						// it reports that this entity does not use the standard identifier, the
						// key stays null.
						if (identifier.IsEvraToStandardIdentifier(this))
						{
							var pkValue = identifier.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = pkValue;
						}
					}
				}
			 }
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">Name of property field.</param>
		/// <param name="result">Error result description.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here count in the next ValidateThis, so a save fails until the error is
			// removed.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class definitions.</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster.</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name GeneralLedgerTransaction.</summary>
			public static readonly string GeneralLedgerTransaction = "GeneralLedgerTransaction";
			/// <summary>Member name Company.</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Currency.</summary>
			public static readonly string Currency = "Currency";
			/// <summary>Member name FNHOBBatchCustLineDetails.</summary>
			public static readonly string FNHOBBatchCustLineDetails = "FNHOBBatchCustLineDetails";
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table, so a lookup by any field name below finds
			// an entry rather than throwing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuoShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateEntered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAmountBase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAmountCurr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAuxGen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAuxGen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrClaims", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrPoaccType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrRecoverFromCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrRecoveryType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrVatable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvdetailRowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Related Entity D/Setup routines
		/// <summary>Desynchronizes an directional (single-sided or bidirectional) related entity object from this entity.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field reference is cleared only after the base call, which still needs the old
			// entity to unhook its event handler.
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerTransactionDetailRecoveryRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "GeneralLedgerTransactionDetailRecoveries", resetFKFields, new int[] { (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.AccId } );		
			_accountMaster = null;
		}
		
		/// <summary>Synchronizes a related entity with a new instance. Base for SetupSync, doesn't resolve real-type issues.</summary>
		/// <param name="relatedEntity">Entity to synchronize with</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids unhooking and rehooking
			// events.
			if(_accountMaster!=relatedEntity)
			{		
				// The old reference is unhooked and its FK fields are reset before the new one is
				// attached; the new entity's key is then synced in by the base call.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerTransactionDetailRecoveryRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of Related entity AccountMaster. These events are comming from a EntityReference object</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">empty EventArgs object instance (not used)</param>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desynchronizes an directional (single-sided or bidirectional) related entity object from this entity.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncGeneralLedgerTransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _generalLedgerTransaction, new PropertyChangedEventHandler( OnGeneralLedgerTransactionPropertyChanged ), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerTransactionDetailRecoveryRelations.GeneralLedgerTransactionEntityUsingGltIdStatic, true, signalRelatedEntity, "GeneralLedgerTransactionDetailRecoveries", resetFKFields, new int[] { (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GltId } );		
			_generalLedgerTransaction = null;
		}
		
		/// <summary>Synchronizes a related entity with a new instance. Base for SetupSync, doesn't resolve real-type issues.</summary>
		/// <param name="relatedEntity">Entity to synchronize with</param>
		private void SetupSyncGeneralLedgerTransaction(IEntityCore relatedEntity)
		{
			// Same reference-equality guard as for AccountMaster.
			if(_generalLedgerTransaction!=relatedEntity)
			{		
				DesetupSyncGeneralLedgerTransaction(true, true);
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _generalLedgerTransaction, new PropertyChangedEventHandler( OnGeneralLedgerTransactionPropertyChanged ), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerTransactionDetailRecoveryRelations.GeneralLedgerTransactionEntityUsingGltIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of Related entity GeneralLedgerTransaction. These events are comming from a EntityReference object</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">empty EventArgs object instance (not used)</param>
		private void OnGeneralLedgerTransactionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desynchronizes an directional (single-sided or bidirectional) related entity object from this entity.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerTransactionDetailRecoveryRelations.CompanyEntityUsingGlrRecoverFromCmpIdStatic, true, signalRelatedEntity, "GeneralLedgerTransactionDetailRecoveries", resetFKFields, new int[] { (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.GlrRecoverFromCmpId } );		
			_company = null;
		}
		
		/// <summary>Synchronizes a related entity with a new instance. Base for SetupSync, doesn't resolve real-type issues.</summary>
		/// <param name="relatedEntity">Entity to synchronize with</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Same reference-equality guard; the FK field reset here is GlrRecoverFromCmpId.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerTransactionDetailRecoveryRelations.CompanyEntityUsingGlrRecoverFromCmpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of Related entity Company. These events are comming from a EntityReference object</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">empty EventArgs object instance (not used)</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desynchronizes an directional (single-sided or bidirectional) related entity object from this entity.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerTransactionDetailRecoveryRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "GeneralLedgerTransactionDetailRecoveries", resetFKFields, new int[] { (int)GeneralLedgerTransactionDetailRecoveryFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary>Synchronizes a related entity with a new instance. Base for SetupSync, doesn't resolve real-type issues.</summary>
		/// <param name="relatedEntity">Entity to synchronize with</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// Same reference-equality guard; the FK field reset here is CurId.
			if(_currency!=relatedEntity)
			{		
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGeneralLedgerTransactionDetailRecoveryRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of Related entity Currency. These events are comming from a EntityReference object</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">empty EventArgs object instance (not used)</param>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();

			// A caller-supplied fields object is used as is; otherwise a fresh empty set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			
			// OnInitialized runs last, after the fields, validator and injected members are in
			// place.
			OnInitialized();
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>A new <see cref="IEntityFactory2"/> instance used to generate new Entity instances of the same type as the current instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionDetailRecoveryEntityFactory));
		}

		/// <summary>Adds the member entity collections with members to both collectionsqueue and the requiredQueue, for recursive prefetch path add operations. Override in derived classes</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNHOBBatchCustLineDetails);
		}

		/// <summary>Gets the member entity collections queue. Used by recursive prefetch path fetch operations. Override in all entities with members</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, with one entry per collection.
			_fNHOBBatchCustLineDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has any populated sub-member entity collection with members. Used by recursive save.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated at least one sub-member entity collection with members; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even with no items.
			toReturn |= ( _fNHOBBatchCustLineDetails != null );
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue, one for each member entity collection.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">If true the queue should only contain collections where the collection is required, otherwise all collections.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);	// collection don't pop the queue, only peek at it, so we can pass it in right away		
			// One required flag is consumed per collection; a false flag enqueues null, so the
			// collection is not fetched.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBBatchCustLineDetailEntityFactory))) : null);
		}

		/// <summary> Gets related data of this entity, filtered on type</summary>
		/// <returns>filtered collection of related data entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Every navigator is listed even when null, so the keys are always the same five
			// names.
			toReturn.Add( "AccountMaster", _accountMaster);
			toReturn.Add( "GeneralLedgerTransaction", _generalLedgerTransaction);
			toReturn.Add( "Company", _company);
			toReturn.Add( "Currency", _currency);
			toReturn.Add( "FNHOBBatchCustLineDetails", _fNHOBBatchCustLineDetails);
			return toReturn;
		}
	}
}
