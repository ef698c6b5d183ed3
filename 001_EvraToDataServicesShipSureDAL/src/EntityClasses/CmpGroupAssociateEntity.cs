#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

#endregion

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CmpGroupAssociate'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CmpGroupAssociateEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private AccountMasterEntity _accountMaster;
		private CompanyEntity _associateCompany, _company;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		private bool _isValid;


		#endregion

		#region Statics
        
        #region Custom Property Hashtables for Persistence Framework
        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #endregion
		


		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name AssociateCompany</summary>
			public static readonly string AssociateCompany = "AssociateCompany";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
		}

		#region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are called.</summary>
		static CmpGroupAssociateEntity()
		{
			// This runs once per AppDomain, before any instance exists. These dictionaries are
			// shared by all instances and must only be read afterwards.
			SetupCustomPropertyHashtables();
		}

		#endregion


		#region Constructors

		/// <summary> CTor</summary>
		public CmpGroupAssociateEntity():base("CmpGroupAssociateEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CmpGroupAssociateEntity(IEntityFields2 fields):base("CmpGroupAssociateEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CmpGroupAssociateEntity</param>
		public CmpGroupAssociateEntity(IValidator validator):base("CmpGroupAssociateEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="cgaId">PK value for CmpGroupAssociate which data should be fetched into this CmpGroupAssociate object</param>
		public CmpGroupAssociateEntity(System.String cgaId):base("CmpGroupAssociateEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, since InitClassEmpty replaces Fields and would
			// discard an earlier value.
			this.CgaId = cgaId;
		}
        /// <summary> CTor</summary>
		/// <param name="cgaId">PK value for CmpGroupAssociate which data should be fetched into this CmpGroupAssociate object</param>
        /// <param name="validator">The custom validator object for this CmpGroupAssociateEntity</param>
		public CmpGroupAssociateEntity(System.String cgaId, IValidator validator):base("CmpGroupAssociateEntity")
		{
			InitClassEmpty(validator, null);
            // The key is set after initialization, since InitClassEmpty replaces Fields and would
            // discard an earlier value.
            this.CgaId = cgaId;
		}

        /// <summary> Protected CTor for deserialization</summary>
        /// <param name="info">The SerializationInfo instance to deserialize the entity from</param>
        /// <param name="context">The StreamingContext to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected CmpGroupAssociateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The readonly initializer does not run on this path, so the rules dictionary is
            // created here to keep it non-null.
            _validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written to the stream (see
			// GetObjectData), so they must not be read back here either. Both sides have to agree
			// on this check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    _accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
			    if (_accountMaster != null)
			    {
			        // Event subscriptions are not serialized, so each restored related entity has
			        // its AfterSave handler hooked up again here.
			        _accountMaster.AfterSave += OnEntityAfterSave;
			    }
			    _associateCompany = (CompanyEntity)info.GetValue("_associateCompany", typeof(CompanyEntity));
			    if (_associateCompany != null)
			    {
			        _associateCompany.AfterSave += OnEntityAfterSave;
			    }
			    _company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
			    if (_company != null)
			    {
			        _company.AfterSave += OnEntityAfterSave;
			    }


				// This runs only after all three related members are restored, so the fixup sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		#region Private Methods
		
		/// <summary>Performs the desync setup when a FK field has changed.</summary>
		/// <param name="fieldIndex">FieldIndex which value is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field drops the matching related entity but leaves the FK value just
			// set (resetFKFields is false). Otherwise the new value would be wiped.
			switch((CmpGroupAssociateFieldIndex)fieldIndex)
			{
				case CmpGroupAssociateFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case CmpGroupAssociateFieldIndex.CmpAssociate:
					DesetupSyncAssociateCompany(true, false);
					break;
				case CmpGroupAssociateFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "AssociateCompany":
					this.AssociateCompany = (CompanyEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a targettype. Useful for setting up PrefetchPaths and such.</summary>
		/// <param name="fieldName">Name of the fieldname to get the relations for.</param>
		/// <returns>Relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a targettype. Static and can therefore be used without an instance of this entity, useful for PrefetchPaths and such.</summary>
		/// <param name="fieldName">Name of the field to get the relations for of this entity.</param>
		/// <returns>Relations for the field.</returns>
		internal static RelationCollection GetRelationsForField(System.String fieldName)
		{
            var toReturn = new RelationCollection();
			// An unknown field name yields an empty collection, not an error. Callers that index
			// [0] depend on passing one of the three names below.
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "AssociateCompany":
					toReturn.Add(Relations.CompanyEntityUsingCmpAssociate);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary> Checks one way relationships for update/insert actions. 
		/// Example is PK = 1 and FK = 1 which will cause unbreakable problems since they're so closely connected. They're one way, so no further recursing is done on found entities</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if propertyName caused a one way recursion</returns>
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
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">The related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "AssociateCompany":
					SetupSyncAssociateCompany(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>

		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					// Unsetting from the related side resets the FK field but does not signal
					// back, which avoids a notify loop between the two entities.
					DesetupSyncAccountMaster(false, true);
					break;
				case "AssociateCompany":
					DesetupSyncAssociateCompany(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced by FK's in this entity. (entities this entity depends on)</summary>
		/// <returns>List with referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
		}
		
		/// <summary> Gets a list of all entities referenced by other entities. (entities which depend of this entity)</summary>
		/// <returns>List with referenced entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The order is AccountMaster, AssociateCompany, Company. Null members are skipped, so
			// the list may be empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_associateCompany!=null)
			{
				toReturn.Add(_associateCompany);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member collections in this entity.</summary>
		/// <returns>List with all Entity Collections as Ordered List</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The SerializationInfo to fill.</param>
		/// <param name="context">The StreamingContext to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they do not travel with it. After deserialization these members are null.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion ? _accountMaster : null));
				info.AddValue("_associateCompany", (!this.MarkedForDeletion ? _associateCompany : null));
				info.AddValue("_company", (!this.MarkedForDeletion ? _company : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of the CmpGroupAssociateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CmpGroupAssociateRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket compares against the current AccId. If AccId is null, the predicate
			// compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAssociateCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// CompanyFields.CmpId is matched against this entity's CmpAssociate, not its own
			// CmpId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpAssociate));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CmpGroupAssociateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present; a value is null when that related entity is not
			// loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("AssociateCompany", _associateCompany);
			toReturn.Add("Company", _company);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
            // Every mapped field gets an empty dictionary, so a lookup by any of these field names
            // never misses.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CgaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpAssociate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _accountMaster</summary>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpGroupAssociateRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "CmpGroupAssociate", resetFKFields, new int[] { (int)CmpGroupAssociateFieldIndex.AccId } );		
			_accountMaster = null;
		}
		
		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op. Without this check the FK field
			// would be reset and the sync set up again for the same entity.
			if(_accountMaster == relatedEntity)
			{
				return;
			}
			// The old entity is detached before the new one is stored;
			// PerformDesetupSyncRelatedEntity works on the current member.
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpGroupAssociateRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling AccountMasterEntity instances that the data of a relevant field has changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _associateCompany</summary>
		private void DesetupSyncAssociateCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _associateCompany, new PropertyChangedEventHandler( OnAssociateCompanyPropertyChanged ), "AssociateCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpGroupAssociateRelations.CompanyEntityUsingCmpAssociateStatic, true, signalRelatedEntity, "CmpGroupAssociates", resetFKFields, new int[] { (int)CmpGroupAssociateFieldIndex.CmpAssociate } );		
			_associateCompany = null;
		}
		
		/// <summary> setups the sync logic for member _associateCompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAssociateCompany(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op. Without this check the FK field
			// would be reset and the sync set up again.
			if(_associateCompany == relatedEntity)
			{
				return;
			}
			DesetupSyncAssociateCompany(true, true);
			_associateCompany = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _associateCompany, new PropertyChangedEventHandler( OnAssociateCompanyPropertyChanged ), "AssociateCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpGroupAssociateRelations.CompanyEntityUsingCmpAssociateStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling CompanyEntity instances that the data of a relevant field has changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAssociateCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpGroupAssociateRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "CmpGroupAssociatesRoot", resetFKFields, new int[] { (int)CmpGroupAssociateFieldIndex.CmpId } );		
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op. Without this check the FK field
			// would be reset and the sync set up again.
			if(_company == relatedEntity)
			{
				return;
			}
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCmpGroupAssociateRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling CompanyEntity instances that the data of a relevant field has changed.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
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
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CmpGroupAssociateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gets a fresh field set. A supplied one is used as is.
			this.Fields = fields??CreateFields();
			// The validator is assigned after Fields and before member initialization, so injected
			// code already sees it.
			base.Validator = validator;
			InitClassMembers();





			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CmpGroupAssociateRelations Relations
		{
			// A new relations object is built on every access; cache it in a local when it is used
			// in a loop.
			get { return new CmpGroupAssociateRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			// Indexing [0] is valid only because "AccountMaster" is a known case above. The 538 is
			// the same value as LLBLGenProEntityTypeValue.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpGroupAssociateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAssociateCompany
		{
			// AssociateCompany and Company both prefetch CompanyEntity and differ only in the
			// relation picked, which is CmpAssociate here and CmpId below.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("AssociateCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpGroupAssociateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "AssociateCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Company' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpGroupAssociateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The AccId property of the Entity CmpGroupAssociate</summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)CmpGroupAssociateFieldIndex.AccId, true); }
			set	{ SetValue((int)CmpGroupAssociateFieldIndex.AccId, value); }
		}

		/// <summary> The CgaId property of the Entity CmpGroupAssociate</summary>
		public virtual System.String CgaId
		{
			get { return (System.String)GetValue((int)CmpGroupAssociateFieldIndex.CgaId, true); }
			set	{ SetValue((int)CmpGroupAssociateFieldIndex.CgaId, value); }
		}

		/// <summary> The CmpAssociate property of the Entity CmpGroupAssociate</summary>
		public virtual System.String CmpAssociate
		{
			get { return (System.String)GetValue((int)CmpGroupAssociateFieldIndex.CmpAssociate, true); }
			set	{ SetValue((int)CmpGroupAssociateFieldIndex.CmpAssociate, value); }
		}

		/// <summary> The CmpId property of the Entity CmpGroupAssociate</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)CmpGroupAssociateFieldIndex.CmpId, true); }
			set	{ SetValue((int)CmpGroupAssociateFieldIndex.CmpId, value); }
		}

		/// <summary> The CurId property of the Entity CmpGroupAssociate</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CmpGroupAssociateFieldIndex.CurId, true); }
			set	{ SetValue((int)CmpGroupAssociateFieldIndex.CurId, value); }
		}

		/// <summary> The IsDeleted property of the Entity CmpGroupAssociate</summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)CmpGroupAssociateFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)CmpGroupAssociateFieldIndex.IsDeleted, value); }
		}

		/// <summary> The Rowguid property of the Entity CmpGroupAssociate</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CmpGroupAssociateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CmpGroupAssociateFieldIndex.Rowguid, value); }
		}

		/// <summary> The UpdatedBy property of the Entity CmpGroupAssociate</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CmpGroupAssociateFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CmpGroupAssociateFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity CmpGroupAssociate</summary>
		public virtual System.DateTime UpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CmpGroupAssociateFieldIndex.UpdatedOn, true); }
			set	{ SetValue((int)CmpGroupAssociateFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// During deserialization the sync is set up directly and the other side is not
				// notified, because that side may still be half-built.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// The string literals must match the names of the opposite navigators. A
					// mismatch breaks two-way syncing.
					SetSingleRelatedEntityNavigator(value, "CmpGroupAssociate", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity AssociateCompany
		{
			get { return _associateCompany; }
			set
			{
				// During deserialization the sync is set up directly and the other side is not
				// notified.
				if(this.IsDeserializing)
				{
					SetupSyncAssociateCompany(value);
				}
				else
				{
					// This navigator uses "CmpGroupAssociates" on the company side; Company below
					// uses "CmpGroupAssociatesRoot". Both point at CompanyEntity, so swapping them
					// would cross the two relations.
					SetSingleRelatedEntityNavigator(value, "CmpGroupAssociates", "AssociateCompany", _associateCompany, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// During deserialization the sync is set up directly and the other side is not
				// notified.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CmpGroupAssociatesRoot", "Company", _company, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpGroupAssociateEntity; }
		}

		#endregion

		#region Validation and Auditing

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its validation rules.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only on a real change. Setting the same value twice
				// signals once.
				if(_isValid == value)
				{
					return;
				}
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs all validation rules and records the errors per field.</summary>
		/// <returns>true if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when it passes. The dictionary
			// key is the field name the error is recorded under.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// The change is raised per failing field so bound views re-read that field's
					// error.
					OnPropertyChanged(rule.Key);
				}
			}
			// Errors are never cleared here, only added. A field error set by an earlier call or
			// through SetRelatedEntityFieldError still counts, so this can return false even when
			// every rule now passes. With no error dictionary at all, the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// Field names are matched by suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here only UpdatedBy and UpdatedOn
			// exist.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, including the first one.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the existing value is left as it is
						// rather than being cleared.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing primary key before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order is fixed: base hook, then audit fields, then validation, then key
			// generation. Audit values are filled before the rules run, so rules see them.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the audit fields keep whatever the caller put in, but
			// validation and key generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation failure throws instead of returning, so the save is aborted and nothing
			// after this block runs.
			if(!ValidateThis())
			{
				// Each message is put on its own line. With two field errors the text is the fixed
				// prefix, a newline, then one line per message.
				StringBuilder errors = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Key generation runs only after validation has passed, so an invalid new entity
			// throws before it consumes a generated key. It applies only to a new entity with
			// exactly one primary key field, typed string and still null. A key the caller already
			// set is kept, and composite or non-string keys are never filled here.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The key is written only when the generator accepts this entity; otherwise
					// the key stays null and the save goes on without it.
					if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
					{
						string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
						entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}

		/// <summary>Sets an error for a related entity field and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error against a field without running any rule, and the error counts
			// against the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		
		#region Custom Property Hashtable Setup

		#endregion

		#region Included Code

		#endregion
	}
}
