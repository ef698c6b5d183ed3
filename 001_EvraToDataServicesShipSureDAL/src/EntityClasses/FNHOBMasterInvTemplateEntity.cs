using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNHOBMasterInvTemplate'.<br/><br/></summary>
	[Serializable]
	public class FNHOBMasterInvTemplateEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>		_fNHOBMasterInvCustMappings;
		private AcccompanyEntity _acccompany;
		private BankDetailEntity _bankDetail;
		private FNAttributeLookupEntity _fNAttributeLookup;
		private CompanyEntity _company;
		private CurrencyEntity _currency;
		private DepartmentEntity _department;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

	

		#region Class Constructors

		/// <summary>
		/// The static tables are built once per type load, before any instance exists.
		/// </summary>
		static FNHOBMasterInvTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public FNHOBMasterInvTemplateEntity():base("FNHOBMasterInvTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNHOBMasterInvTemplateEntity(IEntityFields2 fields):base("FNHOBMasterInvTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNHOBMasterInvTemplateEntity</param>
		public FNHOBMasterInvTemplateEntity(IValidator validator):base("FNHOBMasterInvTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="hmiId">PK value for FNHOBMasterInvTemplate which data should be fetched into this FNHOBMasterInvTemplate object</param>
		public FNHOBMasterInvTemplateEntity(System.String hmiId):base("FNHOBMasterInvTemplateEntity")
		{
			InitClassEmpty(null, null);
			// The key is only set here, not fetched. Loading the row still needs an adapter fetch.
			this.HmiId = hmiId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="hmiId">PK value for FNHOBMasterInvTemplate which data should be fetched into this FNHOBMasterInvTemplate object</param>
		/// <param name="validator">The custom validator object for this FNHOBMasterInvTemplateEntity</param>
		public FNHOBMasterInvTemplateEntity(System.String hmiId, IValidator validator):base("FNHOBMasterInvTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.HmiId = hmiId;
		}

		/// <summary>Protected CTor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNHOBMasterInvTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are not serialized, so a deserialized entity always starts with an
			// empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization, GetObjectData writes no related members, so none are read
			// back here. Both sides must test the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key must match the name written in GetObjectData. A renamed key fails the
				// read.
				_fNHOBMasterInvCustMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>)info.GetValue("_fNHOBMasterInvCustMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				// Only related entities that were actually serialized get the AfterSave handler
				// back, because event subscriptions are not serialized.
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_bankDetail = (BankDetailEntity)info.GetValue("_bankDetail", typeof(BankDetailEntity));
				if(_bankDetail!=null)
				{
					_bankDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					_fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// The fixup runs after every related member has been restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Writing a foreign key field drops the related entity object that no longer matches
			// it. resetFKFields is false here because the field already holds the new value just
			// written.
			switch((FNHOBMasterInvTemplateFieldIndex)fieldIndex)
			{
				case FNHOBMasterInvTemplateFieldIndex.BadId:
					DesetupSyncBankDetail(true, false);
					break;
				case FNHOBMasterInvTemplateFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case FNHOBMasterInvTemplateFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case FNHOBMasterInvTemplateFieldIndex.FnlLineAttribute:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				case FNHOBMasterInvTemplateFieldIndex.SrcCmpId:
					DesetupSyncCompany(true, false);
					break;
				case FNHOBMasterInvTemplateFieldIndex.SrcCoyId:
					DesetupSyncAcccompany(true, false);
					break;
				// Fields that are not foreign keys fall through to the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Prefetch assigns through the public navigators, so the reverse side is updated
				// as well.
				case "Acccompany":
					Acccompany = (AcccompanyEntity)entity;
					break;
				case "BankDetail":
					BankDetail = (BankDetailEntity)entity;
					break;
				case "FNAttributeLookup":
					FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "Company":
					Company = (CompanyEntity)entity;
					break;
				case "Currency":
					Currency = (CurrencyEntity)entity;
					break;
				case "Department":
					Department = (DepartmentEntity)entity;
					break;
				case "FNHOBMasterInvCustMappings":
					// Collection members are appended, not replaced, so repeated prefetch calls
					// add duplicates unless the collection filters them.
					this.FNHOBMasterInvCustMappings.Add((FNHOBMasterInvCustMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations the entity has for the field specified</returns>
		/// <remarks>Used by prefetch path functionality</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for the field specified. This method is static and can therefore be used without an instance of the entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations the entity has for the field specified</returns>
		/// <remarks>Used by prefetch path functionality</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingSrcCoyId);
					break;
				case "BankDetail":
					toReturn.Add(Relations.BankDetailEntityUsingBadId);
					break;
				case "FNAttributeLookup":
					toReturn.Add(Relations.FNAttributeLookupEntityUsingFnlLineAttribute);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingSrcCmpId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "FNHOBMasterInvCustMappings":
					toReturn.Add(Relations.FNHOBMasterInvCustMappingEntityUsingHmiId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if either the fields defining the referential constraint of a one way relations (so not in a bidirectional one to one relation) are changed and are marked as dirty
		/// before this entity is to be saved. This means that this entity has pointer fields set to a different entity. These changes are normally not saved in this save action, however
		/// the updates for these changes are now done when this entity is saved in a routine if this entity is the referencing entity.</summary>
		/// <param name="propertyName">the name of the property to check. If the property isn't a one way only property it is silently ignored</param>
		/// <returns>true if a referential relevant field is changed and entity has to be resaved or if entity is new and the relation isn't set and the one was
		/// has to be saved first. </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never raised, so a null property name always falls back to the base
			// check.
			int numberOfPropertiesChecked = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfPropertiesChecked > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// This path wires the sync directly, without the navigator logic used by the
				// public setters.
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "BankDetail":
					SetupSyncBankDetail(relatedEntity);
					break;
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "FNHOBMasterInvCustMappings":
					this.FNHOBMasterInvCustMappings.Add((FNHOBMasterInvCustMappingEntity)relatedEntity);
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
			// Unlinking a related entity also resets its foreign key field, unlike the foreign key
			// change path above.
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "BankDetail":
					DesetupSyncBankDetail(false, true);
					break;
				case "FNAttributeLookup":
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "FNHOBMasterInvCustMappings":
					// Removal from the collection goes through the base class so the child's own
					// reference back can be signalled when requested.
					base.PerformRelatedEntityRemoval(this.FNHOBMasterInvCustMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on using FK's (so these entities should be persisted BEFORE this entity is persisted).
		/// Can potentially return duplicates, it's up to the caller to filter these.</summary>
		/// <returns>A list with zero or more entities this entity depends on using FK's.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity is listed here, so the save order gets nothing from this method.
			List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity using FK's to this entity (so these entities should be persisted AFTER this entity is persisted).
		/// Can potentially return duplicates, it's up to the caller to filter these.</summary>
		/// <returns>A list with zero or more entities which depend on this entity using FK's to this entity.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// Each non-null related company, bank detail, attribute lookup, company, currency and
			// department is returned. Duplicates are left for the caller to filter.
			List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_bankDetail!=null)
			{
				toReturn.Add(_bankDetail);
			}
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			return toReturn;
		}



		/// <summary>Gets a list of all 1:n related collections. </summary>
		/// <returns>Returns a list of all 1:n related collections. If no collections ar returned then all related entities are
		/// 1:1 or m:1 related.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			// The getter is used, so the collection is created if it did not exist yet.
			toReturn.Add(this.FNHOBMasterInvCustMappings);
			return toReturn;
		}

		
		/// <summary>Serializes this Entity using the standard .NET serialization routines.</summary>
		/// <param name="info">The Serialization information object.</param>
		/// <param name="context">The context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it holds items and the entity is not marked
				// for deletion. Otherwise null is written, and the getter later creates an empty
				// collection on demand.
				info.AddValue("_fNHOBMasterInvCustMappings", ((_fNHOBMasterInvCustMappings!=null) && (_fNHOBMasterInvCustMappings.Count>0) && !this.MarkedForDeletion)?_fNHOBMasterInvCustMappings:null);
				// An entity marked for deletion does not carry its related entities across
				// serialization.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_bankDetail", (!this.MarkedForDeletion?_bankDetail:null));
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
			
			}

			// Base data is written after the related members. The deserialization constructor
			// reads them by name, so the order does not have to match.
			base.GetObjectData(info, context);
		}


		/// <summary>Returns the List of all RelationInfo objects which exist for this type (also the inherited ones).</summary>
		/// <remarks>Used by DataAccessAdapter (e.g.) for filling up the related data after a fetch. </remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNHOBMasterInvTemplateRelations().GetAllRelations();
		}

		/// <summary>Gets a IRelationPredicateBucket object which represents the filter for the 1:n relation to FNHOBMasterInvCustMapping</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFNHOBMasterInvCustMappings()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// The filter uses the key value at call time. With no key yet, it compares against
			// null and matches no rows.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBMasterInvCustMappingFields.HmiId, null, ComparisonOperator.Equal, this.HmiId));
			return relationPredicateBucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which represents the filter for the m:1 relation to Acccompany</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// The filter reflects the current SrcCoyId, including unsaved changes.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.SrcCoyId));
			return relationPredicateBucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which represents the filter for the m:1 relation to BankDetail</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBankDetail()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BankDetailFields.BadId, null, ComparisonOperator.Equal, this.BadId));
			return relationPredicateBucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which represents the filter for the m:1 relation to FNAttributeLookup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			// This lookup is matched on FnlId using the FnlLineAttribute value.
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlLineAttribute));
			return relationPredicateBucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which represents the filter for the m:1 relation to Company</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.SrcCmpId));
			return relationPredicateBucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which represents the filter for the m:1 relation to Currency</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return relationPredicateBucket;
		}

		/// <summary>Gets a IRelationPredicateBucket object which represents the filter for the m:1 relation to Department</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
			relationPredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepId));
			return relationPredicateBucket;
		}
		

		/// <summary>Creates the factory instance responsible for this entity.</summary>
		/// <returns>The factory instance for this type of entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory));
		}
		

		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first and this class appends its one collection.
			// GetFromMemberEntityCollectionsQueue must dequeue in exactly the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fNHOBMasterInvCustMappings);
		}
		
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its share first, so the next item is the mapping collection
			// enqueued above.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fNHOBMasterInvCustMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated.
			toReturn |= (_fNHOBMasterInvCustMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Used by dependent saving</summary>
		/// <param name="collectionsQueue">The collections queue with member entity collections to save</param>
		/// <param name="requiredQueue">indicates per member entity collection in the collections queue if it's required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection. When the flag is false, null is queued
			// in the collection's place so positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvCustMappingEntityFactory))) : null);
		}

		/// <summary>Obtains all related entities of this entity. This means direct as well as indirect relations. Used by functionality like data binders to obtain all related data for this entity. </summary>
		/// <returns>A dictionary with per element a name and the related entity this element represents.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null members are still added under their names, so every key is always present.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("BankDetail", _bankDetail);
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("Company", _company);
			toReturn.Add("Currency", _currency);
			toReturn.Add("Department", _department);
			toReturn.Add("FNHOBMasterInvCustMappings", _fNHOBMasterInvCustMappings);
			return toReturn;
		}
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook, so the hook sees injected members.
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property dictionaries.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Keys must equal the property names, because field custom properties are looked up by
			// name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Attribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlLineAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiMasterName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiPaymentTerm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HmiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrcCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrcCoyId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user-code</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The framework call needs the old reference, so the field is cleared only afterwards.
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.AcccompanyEntityUsingSrcCoyIdStatic, true, signalRelatedEntity, "FNHOBMasterInvTemplates", resetFKFields, new int[] { (int)FNHOBMasterInvTemplateFieldIndex.SrcCoyId } );
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. This avoids tearing down and rebuilding
			// the sync, which would reset the foreign key.
			if(_acccompany!=relatedEntity)
			{
				// The old link is removed with a foreign key reset before the new entity is
				// stored. A null value therefore leaves the entity unlinked with SrcCoyId reset.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.AcccompanyEntityUsingSrcCoyIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which were passed down from related entities, any property change which might have effect on this entity is defined here.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments which will contain the property name of the property which was changed. If this is empty or null, all properties are considered changed.</param>
		private void OnAcccompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity affects this one, so every notification is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _bankDetail</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user-code</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBankDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is nulled only after the framework call, which still needs the old
			// BankDetail reference.
			this.PerformDesetupSyncRelatedEntity( _bankDetail, new PropertyChangedEventHandler( OnBankDetailPropertyChanged ), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.BankDetailEntityUsingBadIdStatic, true, signalRelatedEntity, "FNHOBMasterInvTemplates", resetFKFields, new int[] { (int)FNHOBMasterInvTemplateFieldIndex.BadId } );
			_bankDetail = null;
		}
		
		/// <summary>setups the sync logic for member _bankDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBankDetail(IEntityCore relatedEntity)
		{
			// Same as the company case: identical instance is a no-op, and a new one first drops
			// the old link and resets BadId.
			if(_bankDetail!=relatedEntity)
			{
				DesetupSyncBankDetail(true, true);
				_bankDetail = (BankDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _bankDetail, new PropertyChangedEventHandler( OnBankDetailPropertyChanged ), "BankDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.BankDetailEntityUsingBadIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which were passed down from related entities, any property change which might have effect on this entity is defined here.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments which will contain the property name of the property which was changed. If this is empty or null, all properties are considered changed.</param>
		private void OnBankDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user-code</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the framework call, which still uses the old reference.
			this.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.FNAttributeLookupEntityUsingFnlLineAttributeStatic, true, signalRelatedEntity, "FNHOBMasterInvTemplates", resetFKFields, new int[] { (int)FNHOBMasterInvTemplateFieldIndex.FnlLineAttribute } );
			_fNAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op. A new one first drops the old link and resets
			// FnlLineAttribute.
			if(_fNAttributeLookup!=relatedEntity)
			{
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.FNAttributeLookupEntityUsingFnlLineAttributeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which were passed down from related entities, any property change which might have effect on this entity is defined here.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments which will contain the property name of the property which was changed. If this is empty or null, all properties are considered changed.</param>
		private void OnFNAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user-code</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the framework call, which still uses the old reference.
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.CompanyEntityUsingSrcCmpIdStatic, true, signalRelatedEntity, "FNHOBMasterInvTemplates", resetFKFields, new int[] { (int)FNHOBMasterInvTemplateFieldIndex.SrcCmpId } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op. A new one first drops the old link and resets
			// SrcCmpId.
			if(_company!=relatedEntity)
			{
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.CompanyEntityUsingSrcCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which were passed down from related entities, any property change which might have effect on this entity is defined here.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments which will contain the property name of the property which was changed. If this is empty or null, all properties are considered changed.</param>
		private void OnCompanyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user-code</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the framework call, which still uses the old reference.
			this.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "FNHOBMasterInvTemplates", resetFKFields, new int[] { (int)FNHOBMasterInvTemplateFieldIndex.CurId } );
			_currency = null;
		}
		
		/// <summary>setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op. A new one first drops the old link and resets CurId.
			if(_currency!=relatedEntity)
			{
				DesetupSyncCurrency(true, true);
				_currency = (CurrencyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which were passed down from related entities, any property change which might have effect on this entity is defined here.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments which will contain the property name of the property which was changed. If this is empty or null, all properties are considered changed.</param>
		private void OnCurrencyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user-code</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the framework call, which still uses the old reference.
			this.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "FNHOBMasterInvTemplates", resetFKFields, new int[] { (int)FNHOBMasterInvTemplateFieldIndex.DepId } );
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			// Identical instance is a no-op. A new one first drops the old link and resets DepId.
			if(_department!=relatedEntity)
			{
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBMasterInvTemplateRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which were passed down from related entities, any property change which might have effect on this entity is defined here.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments which will contain the property name of the property which was changed. If this is empty or null, all properties are considered changed.</param>
		private void OnDepartmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNHOBMasterInvTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; new fields are created only when none are passed.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and leaves the entity without one.
			this.Validator = validator;
			// Members are set up after the fields exist, so injected code can read the fields.
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary>Gets the relations of this entity with a 'PrefetchPathElement' based on a relation defined where this entity is.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHOBMasterInvTemplateRelations Relations
		{
			// A new relations object is built on every read, so callers should not rely on
			// reference equality between reads.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHOBMasterInvTemplateRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
        
		/// <summary>Creates a new PrefetchPathElement for the relation between the target entity, which is this entity and the source entity, which will be the entity targeted to prefetch.</summary>
		/// <returns>IPrefetchPathElement2 object to embed in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNHOBMasterInvCustMappings
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// name. A mismatch in the name string throws here.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvCustMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBMasterInvCustMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvCustMappingEntity, 0, null, null, null, null, "FNHOBMasterInvCustMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany ); }
		}
			
		/// <summary>Creates a new PrefetchPathElement for the relation between the target entity, which is this entity and the source entity, which will be the entity targeted to prefetch.</summary>
		/// <returns>IPrefetchPathElement2 object to embed in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// The name must match a case in GetRelationsForField, or the [0] index throws.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}

		/// <summary>Creates a new PrefetchPathElement for the relation between the target entity, which is this entity and the source entity, which will be the entity targeted to prefetch.</summary>
		/// <returns>IPrefetchPathElement2 object to embed in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathBankDetail
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BankDetailEntityFactory))), (IEntityRelation)GetRelationsForField("BankDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankDetailEntity, 0, null, null, null, null, "BankDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}

		/// <summary>Creates a new PrefetchPathElement for the relation between the target entity, which is this entity and the source entity, which will be the entity targeted to prefetch.</summary>
		/// <returns>IPrefetchPathElement2 object to embed in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}

		/// <summary>Creates a new PrefetchPathElement for the relation between the target entity, which is this entity and the source entity, which will be the entity targeted to prefetch.</summary>
		/// <returns>IPrefetchPathElement2 object to embed in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}

		/// <summary>Creates a new PrefetchPathElement for the relation between the target entity, which is this entity and the source entity, which will be the entity targeted to prefetch.</summary>
		/// <returns>IPrefetchPathElement2 object to embed in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}

		/// <summary>Creates a new PrefetchPathElement for the relation between the target entity, which is this entity and the source entity, which will be the entity targeted to prefetch.</summary>
		/// <returns>IPrefetchPathElement2 object to embed in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties dictionary (PropertyName/PropertyValue) per field of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties dictionary per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The Attribute property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Int32> Attribute
		{
			// The type is nullable, so a missing value comes back as null rather than failing.
			get { return (System.Nullable<System.Int32>)GetValue((int)FNHOBMasterInvTemplateFieldIndex.Attribute, false); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.Attribute, value); }
		}

		/// <summary>The BadId property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String BadId
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.BadId, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.BadId, value); }
		}

		/// <summary>The CurId property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.CurId, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.CurId, value); }
		}

		/// <summary>The DepId property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.DepId, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.DepId, value); }
		}

		/// <summary>The FnlLineAttribute property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String FnlLineAttribute
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.FnlLineAttribute, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.FnlLineAttribute, value); }
		}

		/// <summary>The HmiActive property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> HmiActive
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiActive, false); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiActive, value); }
		}

		/// <summary>The HmiCreatedBy property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String HmiCreatedBy
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiCreatedBy, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiCreatedBy, value); }
		}

		/// <summary>The HmiCreatedOn property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.DateTime HmiCreatedOn
		{
			// The type is non-nullable, so a null field value fails this cast on read.
			get { return (System.DateTime)GetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiCreatedOn, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiCreatedOn, value); }
		}

		/// <summary>The HmiDesc property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String HmiDesc
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiDesc, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiDesc, value); }
		}

		/// <summary>The HmiId property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String HmiId
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiId, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiId, value); }
		}

		/// <summary>The HmiMasterName property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String HmiMasterName
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiMasterName, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiMasterName, value); }
		}

		/// <summary>The HmiPaymentTerm property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.Int32 HmiPaymentTerm
		{
			// The type is non-nullable, so reading a null payment term fails the cast.
			get { return (System.Int32)GetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiPaymentTerm, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiPaymentTerm, value); }
		}

		/// <summary>The HmiUpdatedBy property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String HmiUpdatedBy
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiUpdatedBy, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiUpdatedBy, value); }
		}

		/// <summary>The HmiUpdatedOn property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.DateTime HmiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiUpdatedOn, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.HmiUpdatedOn, value); }
		}

		/// <summary>The ItlId property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String ItlId
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.ItlId, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.ItlId, value); }
		}

		/// <summary>The Rowguid property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The type is non-nullable, so the field must hold a value when read.
			get { return (System.Guid)GetValue((int)FNHOBMasterInvTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary>The SrcCmpId property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String SrcCmpId
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.SrcCmpId, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.SrcCmpId, value); }
		}

		/// <summary>The SrcCoyId property of the Entity FNHOBMasterInvTemplate<br/><br/></summary>
		public virtual System.String SrcCoyId
		{
			get { return (System.String)GetValue((int)FNHOBMasterInvTemplateFieldIndex.SrcCoyId, true); }
			set	{ SetValue((int)FNHOBMasterInvTemplateFieldIndex.SrcCoyId, value); }
		}

	
	
		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;FNHOBMasterInvCustMappingEntity&gt; collection the related entities, using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(FNHOBMasterInvCustMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity> FNHOBMasterInvCustMappings
		{
			// The collection is created on first read, so this getter never returns null.
			get { return GetOrCreateEntityCollection<FNHOBMasterInvCustMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvCustMappingEntityFactory>("FNHOBMasterInvTemplate", true, false, ref _fNHOBMasterInvCustMappings); }
		}

	
		
		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the navigator logic is bypassed and the sync is wired
				// directly. At that point the related side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates the reverse side's
					// FNHOBMasterInvTemplates collection.
					SetSingleRelatedEntityNavigator(value, "FNHOBMasterInvTemplates", "Acccompany", _acccompany, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BankDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual BankDetailEntity BankDetail
		{
			get { return _bankDetail; }
			set
			{
				// Deserialization wires the sync directly; normal sets go through the navigator so
				// the reverse side is updated.
				if(this.IsDeserializing)
				{
					SetupSyncBankDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHOBMasterInvTemplates", "BankDetail", _bankDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get { return _fNAttributeLookup; }
			set
			{
				// Deserialization wires the sync directly; normal sets go through the navigator so
				// the reverse side is updated.
				if(this.IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHOBMasterInvTemplates", "FNAttributeLookup", _fNAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// Deserialization wires the sync directly; normal sets go through the navigator so
				// the reverse side is updated.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHOBMasterInvTemplates", "Company", _company, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				// Deserialization wires the sync directly; normal sets go through the navigator so
				// the reverse side is updated.
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHOBMasterInvTemplates", "Currency", _currency, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				// Deserialization wires the sync directly; normal sets go through the navigator so
				// the reverse side is updated.
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHOBMasterInvTemplates", "Department", _department, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		/// <remarks>Readonly property</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		/// <remarks>Readonly property</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}										   
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		/// <remarks>Readonly property</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBMasterInvTemplateEntity;}											
		}




		/// <summary>Executes logic after the entity got initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}




		#endregion

		#region Included Code

		#region Validation

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually flips, so repeated validation
				// with the same outcome is silent.
				if (_isValid == value) return;

				_isValid = value;

				// The handler list is read twice, so a handler removed on another thread between
				// the check and the call can make this throw.
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Runs the validation rules and returns whether this entity is valid.</summary>
		public bool ValidateThis()
		{
			// Rules are run in dictionary order, and each rule returns an error text. Null or
			// empty means the rule passed. No rules are added to the dictionary in this class.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Only failures are written here. A rule that now passes does not clear an
					// error it set on an earlier run. Any such error must be removed elsewhere
					// before this check can succeed.
					SetEntityFieldError(rule.Key, result, false);
					// A change notification is raised for the failing field so bound views refresh
					// their error display.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity comes from every recorded field error, not just the ones found in this run.
			// Errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>Names of the related entity properties of this entity type.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// Property name of the Acccompany property of the generated entity type
			/// </summary>
			public static readonly string Acccompany = "Acccompany";
			
			/// <summary>
			/// Property name of the BankDetail property of the generated entity type
			/// </summary>
			public static readonly string BankDetail = "BankDetail";
			
			/// <summary>
			/// Property name of the FNAttributeLookup property of the generated entity type
			/// </summary>
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
			
			/// <summary>
			/// Property name of the Company property of the generated entity type
			/// </summary>
			public static readonly string Company = "Company";
			
			/// <summary>
			/// Property name of the Currency property of the generated entity type
			/// </summary>
			public static readonly string Currency = "Currency";
			
			/// <summary>
			/// Property name of the Department property of the generated entity type
			/// </summary>
			public static readonly string Department = "Department";
			
			/// <summary>
			/// Property name of the FNHOBMasterInvCustMappings property of the generated entity type
			/// </summary>
			public static readonly string FNHOBMasterInvCustMappings = "FNHOBMasterInvCustMappings";
					
		}
		
		#endregion

		#region AuditingMethods

		/// <summary>
		/// This stamps audit fields by name suffix, not by fixed field index. Any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means
		/// HmiCreatedBy, HmiCreatedOn, HmiUpdatedBy and HmiUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A locator
			// with no registration for it makes the save fail at this point.
			var contextService = Microsoft.Practices.ServiceLocation
				.ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				// Created fields are set only while the record is new. Updated fields are set on
				// every save, including the first. On an insert both pairs get the same user and
				// nearly the same time.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By field keeps its earlier value
						// rather than being cleared.
						if (contextService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
					}
					// The local clock is used through DateTime.Now, not UTC.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
				}
				// The time is read separately for each field, so the Created and Updated times of
				// one save can differ slightly.
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary> 
		/// Gets or sets if the entity should by pass auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		#endregion

		#region Interceptor

		/// <summary>Sets the audit fields, validates the entity and generates a primary key before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Auditing runs before validation, so the rules see the stamped user and time values.
			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			
			// Validation failure throws rather than returning, so the save stops here and no key
			// is generated for an invalid new record.
			if ( !ValidateThis() )
            {
                var errorInfo = new StringBuilder();
                // The per-field error set may be null when no error was ever recorded. The message
                // then carries only the fixed prefix.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> keyValue in DataErrorInfoErrorsPerField)
                    {
                        // Each field error goes on its own line after the prefix. With errors "A"
                        // and "B" the message ends in a newline, "A", a newline, "B".
                        errorInfo.Append(Environment.NewLine);
                        errorInfo.Append(keyValue.Value);
                    }
                }

                // The entity itself is passed to the exception so callers can inspect its field
                // errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + 
                                                       Environment.NewLine + errorInfo, this);
            }
	
			// Key generation runs only for new records, and only after auditing and validation
			// have passed. A validation rule that checks the key on a new record will therefore
			// see no key yet.
			if (IsNew)
			{
				// A key is generated only when all three hold: exactly one key field, that field
				// is a string, and it has no value yet. A composite key, a non-string key or a key
				// the caller already set is never overwritten.
				if ((this.PrimaryKeyFields.Count == 1) 
				    && (this.PrimaryKeyFields[0].DataType == typeof (string))
					&& (this.PrimaryKeyFields[0].CurrentValue == null))
				{
					var primaryKeyGenerator = Microsoft.Practices.ServiceLocation
	                		.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
	                // The generator decides per entity whether it applies. When it declines, the
	                // key stays null and the save goes ahead without one.
	                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
	                {
	            		var generatedPK = primaryKeyGenerator.GeneratePrimaryKey(this);
	            		// The key is written straight into the key field's current value. For this
	            		// entity that is the HmiId field, so child mappings keyed by HmiId can
	            		// only match after this step.
	            		this.PrimaryKeyFields[0].CurrentValue = generatedPK;
	                }
				}
			}
		}


		#endregion

		/// <summary>Sets an error on the field specified and raises a property change for it.</summary>
		/// <param name="fieldname">The name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Errors set here count toward ValidateThis and will block the next save.
			SetEntityFieldError(fieldname, result, false);
			// A change notification is raised so bindings pick up the new error.
			OnPropertyChanged(fieldname);
		}

		#endregion
		
	}
}
