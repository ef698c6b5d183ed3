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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetChartMasterChartMapping'.<br/><br/></summary>
	[Serializable]
	public class BudgetChartMasterChartMappingEntity : CommonEntityBase
	{
		private AccountMasterEntity _accountMaster;
		private ChartMasterHeaderEntity _chartMasterHeader;
		private BudgetChartTemplateHdrEntity _budgetChartTemplateHdr;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid = false;
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		
		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="BudgetChartMasterChartMappingEntity"/> class.</summary>
		public BudgetChartMasterChartMappingEntity():base("BudgetChartMasterChartMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetChartMasterChartMappingEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetChartMasterChartMappingEntity(IEntityFields2 fields):base("BudgetChartMasterChartMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetChartMasterChartMappingEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this BudgetChartMasterChartMappingEntity</param>
		public BudgetChartMasterChartMappingEntity(IValidator validator):base("BudgetChartMasterChartMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="BudgetChartMasterChartMappingEntity"/> class.</summary>
		/// <param name="bbmId">PK value for BudgetChartMasterChartMapping which data should be fetched into this BudgetChartMasterChartMapping object</param>
		public BudgetChartMasterChartMappingEntity(System.String bbmId):base("BudgetChartMasterChartMappingEntity")
		{
			InitClassEmpty(null, null);
			this.BbmId = bbmId;
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetChartMasterChartMappingEntity"/> class.</summary>
		/// <param name="bbmId">PK value for BudgetChartMasterChartMapping which data should be fetched into this BudgetChartMasterChartMapping object</param>
		/// <param name="validator">The custom validator object for this BudgetChartMasterChartMappingEntity</param>
		public BudgetChartMasterChartMappingEntity(System.String bbmId, IValidator validator):base("BudgetChartMasterChartMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.BbmId = bbmId;
		}

		/// <summary>Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetChartMasterChartMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run on the deserialization path, so the rules
			// dictionary is created here. Without this, ValidateThis would throw on a deserialized
			// instance.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

			// Related entities are read back only when the serializer is not in Fast mode. This
			// must mirror the condition in GetObjectData, or the stored names and values would not
			// line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(this._accountMaster!=null)
				{
					// The AfterSave handler is re-attached to each restored related entity, so
					// saves on it are still observed by this entity after deserialization.
					this._accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._chartMasterHeader = (ChartMasterHeaderEntity)info.GetValue("_chartMasterHeader", typeof(ChartMasterHeaderEntity));
				if(this._chartMasterHeader!=null)
				{
					this._chartMasterHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)info.GetValue("_budgetChartTemplateHdr", typeof(BudgetChartTemplateHdrEntity));
				if(this._budgetChartTemplateHdr!=null)
				{
					this._budgetChartTemplateHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after all three related references are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}						
		#endregion
		
		/// <summary>Performs the desync setup when a FK field is set to a new value, called from within the SetNewFieldValue() method of the base class. </summary>
		/// <param name="fieldIndex">Fieldindex of the field which is set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity, since it no
			// longer matches the new key. The field itself is not reset, because the new value
			// must stay.
			switch((BudgetChartMasterChartMappingFieldIndex)fieldIndex)
			{
				case BudgetChartMasterChartMappingFieldIndex.BchId:
					DesetupSyncBudgetChartTemplateHdr(true, false);
					break;
				case BudgetChartMasterChartMappingFieldIndex.CmhId:
					DesetupSyncChartMasterHeader(true, false);
					break;
				case BudgetChartMasterChartMappingFieldIndex.CtdAccid:
					DesetupSyncAccountMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "ChartMasterHeader":
					this.ChartMasterHeader = (ChartMasterHeaderEntity)entity;
					break;
				case "BudgetChartTemplateHdr":
					this.BudgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations belonging to the 'fieldName' field.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <remarks>Used by DataAccessAdapter.GetDbCount</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Used by the DataAccessAdapter.GetDbCount methods
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations belonging to the 'fieldName' field. Used by collection property in this entity to get predicate by fieldname, which will then be fetched using dynamic list.</summary>
		/// <param name="fieldName">Fieldname.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					relations.Add(BudgetChartMasterChartMappingEntity.Relations.AccountMasterEntityUsingCtdAccid);
					break;
				case "ChartMasterHeader":
					relations.Add(BudgetChartMasterChartMappingEntity.Relations.ChartMasterHeaderEntityUsingCmhId);
					break;
				case "BudgetChartTemplateHdr":
					relations.Add(BudgetChartMasterChartMappingEntity.Relations.BudgetChartTemplateHdrEntityUsingBchId);
					break;
			}
			return relations;
		}

		/// <summary>Checks one-way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are defined, so the counter stays 0 and the result
					// comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which RelatedEntity participates in.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "ChartMasterHeader":
					SetupSyncChartMasterHeader(relatedEntity);
					break;
				case "BudgetChartTemplateHdr":
					SetupSyncBudgetChartTemplateHdr(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is to be removed as a relation</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which RelatedEntity participates in.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					// When the related side initiates the unset, the foreign key field is reset.
					// The related side is not signalled back, which prevents a loop between the
					// two.
					DesetupSyncAccountMaster(false, true);
					break;
				case "ChartMasterHeader":
					DesetupSyncChartMasterHeader(false, true);
					break;
				case "BudgetChartTemplateHdr":
					DesetupSyncBudgetChartTemplateHdr(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has dependent relations with, as in: entities which will block the deletion of this entity as long as they exist. </summary>
		/// <returns>List of entities this entity has relations with dependencies on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty, so no related entity blocks deleting this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has dependent relations with, but as non-filled many-to-one relations. If fields are there, they'll be set to null if deleted</summary>
		/// <returns>List of entities this entity has relations with dependencies on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three related entities sit on the one side of a many-to-one relation. They are
			// returned so they can be handled ahead of this row, whose foreign keys point to them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._accountMaster!=null)
			{
				toReturn.Add(this._accountMaster);
			}
			if(this._chartMasterHeader!=null)
			{
				toReturn.Add(this._chartMasterHeader);
			}
			if(this._budgetChartTemplateHdr!=null)
			{
				toReturn.Add(this._budgetChartTemplateHdr);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections of this entity</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the data of this entity and its related entities to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no related entities. Its related
				// references come back as null on the other side.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_chartMasterHeader", (!this.MarkedForDeletion?_chartMasterHeader:null));
				info.AddValue("_budgetChartTemplateHdr", (!this.MarkedForDeletion?_budgetChartTemplateHdr:null));
			
			}
			
			// Serialize base class + signal class name to forward to when deserializing
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a List of all RelationInfo objects, representing all possible relations this entity has, whether they're set or not, including relations this entity has with itself. </summary>
		/// <returns>List with all relations this Entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetChartMasterChartMappingRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in a bucket</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches AccountMaster.AccId against this row's CtdAccid foreign key. If
			// CtdAccid is null, the bucket compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.CtdAccid));
			
			return bucket;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in a bucket</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoChartMasterHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartMasterHeaderFields.CmhId, null, ComparisonOperator.Equal, this.CmhId));
			
			return bucket;
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in a bucket</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateHdr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateHdrFields.BchId, null, ComparisonOperator.Equal, this.BchId));
			
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance for this entity, fully typed</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartMasterChartMappingEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with their member entity collections, so they can be fetched</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue: they're already set.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are actual populated Member entity collections of this entity</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue with their member entity collections, so they can be used for prefetch path traversal</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets all related data objects, but not any collections.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", this._accountMaster);
			toReturn.Add("ChartMasterHeader", this._chartMasterHeader);
			toReturn.Add("BudgetChartTemplateHdr", this._budgetChartTemplateHdr);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbmChartType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BbmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhAccid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdAccid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartMasterChartMappingRelations.AccountMasterEntityUsingCtdAccidStatic, true, signalRelatedEntity, "BudgetChartMasterChartMappings", resetFKFields, new int[] { (int)BudgetChartMasterChartMappingFieldIndex.CtdAccid } );		
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. A different instance first detaches the
			// old one, signalling it and resetting the foreign key, before the new one is wired
			// up.
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartMasterChartMappingRelations.AccountMasterEntityUsingCtdAccidStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _accountMaster for the PropertyChanged event</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _chartMasterHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartMasterHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_chartMasterHeader, new PropertyChangedEventHandler( OnChartMasterHeaderPropertyChanged ), "ChartMasterHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartMasterChartMappingRelations.ChartMasterHeaderEntityUsingCmhIdStatic, true, signalRelatedEntity, "BudgetChartMasterChartMappings", resetFKFields, new int[] { (int)BudgetChartMasterChartMappingFieldIndex.CmhId } );		
			_chartMasterHeader = null;
		}
		
		/// <summary>setups the sync logic for member _chartMasterHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartMasterHeader(IEntityCore relatedEntity)
		{
			// This works the same way as the AccountMaster setup. The old header is detached, with
			// its foreign key reset, before the new one is attached.
			if(_chartMasterHeader!=relatedEntity)
			{		
				DesetupSyncChartMasterHeader(true, true);
				_chartMasterHeader = (ChartMasterHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _chartMasterHeader, new PropertyChangedEventHandler( OnChartMasterHeaderPropertyChanged ), "ChartMasterHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartMasterChartMappingRelations.ChartMasterHeaderEntityUsingCmhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _chartMasterHeader for the PropertyChanged event</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnChartMasterHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _budgetChartTemplateHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_budgetChartTemplateHdr, new PropertyChangedEventHandler( OnBudgetChartTemplateHdrPropertyChanged ), "BudgetChartTemplateHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartMasterChartMappingRelations.BudgetChartTemplateHdrEntityUsingBchIdStatic, true, signalRelatedEntity, "BudgetChartMasterChartMappings", resetFKFields, new int[] { (int)BudgetChartMasterChartMappingFieldIndex.BchId } );		
			_budgetChartTemplateHdr = null;
		}
		
		/// <summary>setups the sync logic for member _budgetChartTemplateHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateHdr(IEntityCore relatedEntity)
		{
			// This works the same way as the AccountMaster setup. The old template header is
			// detached, with its foreign key reset, before the new one is attached.
			if(_budgetChartTemplateHdr!=relatedEntity)
			{		
				DesetupSyncBudgetChartTemplateHdr(true, true);
				_budgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateHdr, new PropertyChangedEventHandler( OnBudgetChartTemplateHdrPropertyChanged ), "BudgetChartTemplateHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetChartMasterChartMappingRelations.BudgetChartTemplateHdrEntityUsingBchIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler registered to the _budgetChartTemplateHdr for the PropertyChanged event</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetChartTemplateHdrPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes this entity, using the Relations and FieldInfo factories. Can be used with empty or custom validator and the fields to set for this instance of the entity.</summary>
		/// <param name="validator">Custom IValidator implementation to use or null for no validator.</param>
		/// <param name="fields">Fields object which is already filled with the fields which have to be set for this entity type. Will be used as-is. If null, a new fields object is created.</param>
		/// <remarks>Preconditions:<br/>
		/// - Fields should not be set yet (the Fields property should be null).<br/>
		/// Postconditions:<br/>
		/// - Fields will be set with the passed-in Fields collection. <br/>
		/// - validator will be set to the passed-in validator. <br/>
		/// - All member objects related to fields will be set to null or empty list, depending on the cardinality<br/>
		/// </remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
		
			// Fields supplied by the caller are used as they are. Fresh fields are created only
			// when none are given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}




		#region Custom Entity code

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetChartMasterChartMappingEntity()
		{
			// The tables are built once per type, before any instance exists. Every instance
			// shares the same dictionaries.
			SetupCustomPropertyHashtables();
		}

		#region Relations

		/// <summary>Gets a PrefetchPathElement2 object which represents a prefetch path. This method will be phased out in future versions. Please use the static property on the entity's Relations class to obtain a prefetch path</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// this name. An unknown name would return an empty collection and throw here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartMasterChartMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}
		/// <summary>Gets a PrefetchPathElement2 object which represents a prefetch path. This method will be phased out in future versions. Please use the static property on the entity's Relations class to obtain a prefetch path</summary>
		public static IPrefetchPathElement2 PrefetchPathChartMasterHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartMasterHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartMasterHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartMasterChartMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterHeaderEntity, 0, null, null, null, null, "ChartMasterHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}
		/// <summary>Gets a PrefetchPathElement2 object which represents a prefetch path. This method will be phased out in future versions. Please use the static property on the entity's Relations class to obtain a prefetch path</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateHdr
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartMasterChartMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateHdrEntity, 0, null, null, null, null, "BudgetChartTemplateHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }}

		#endregion

		/// <summary>Gets the custom properties hashtable per type (hashtable with per type (e.g. CustomerEntity) a hashtable with field name - value pairs of custom properties)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field per type , e.g. CustomerEntity.CompanyName type custom property collections.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field (hashtable with per field name a hashtable with custom properties)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the [BbmChartType] field.</summary>
		public virtual System.String BbmChartType
		{
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value);}
		}

		/// <summary>Gets / sets the value of the [BbmCreatedBy] field.</summary>
		public virtual System.String BbmCreatedBy
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value);}
		}

		/// <summary>Gets / sets the value of the [BbmCreatedOn] field.</summary>
		public virtual System.Nullable<System.DateTime> BbmCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue(2, false); }
			set	{ SetValue(2, value);}
		}

		/// <summary>Gets / sets the value of the [BbmId] field.
		/// <br/><br/>Key</summary>
		public virtual System.String BbmId
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value);}
		}

		/// <summary>Gets / sets the value of the [BbmUpdatedBy] field.</summary>
		public virtual System.String BbmUpdatedBy
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value);}
		}

		/// <summary>Gets / sets the value of the [BbmUpdatedOn] field.</summary>
		public virtual System.Nullable<System.DateTime> BbmUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue(5, false); }
			set	{ SetValue(5, value);}
		}

		/// <summary>Gets / sets the value of the [BchId] field.
		/// <br/><br/>Foreign key</summary>
		public virtual System.String BchId
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value);}
		}

		/// <summary>Gets / sets the value of the [CmhAccid] field.</summary>
		public virtual System.String CmhAccid
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value);}
		}

		/// <summary>Gets / sets the value of the [CmhId] field.
		/// <br/><br/>Foreign key</summary>
		public virtual System.String CmhId
		{
			get { return (System.String)GetValue(8, true); }
			set	{ SetValue(8, value);}
		}

		/// <summary>Gets / sets the value of the [CtdAccid] field.
		/// <br/><br/>Foreign key</summary>
		public virtual System.String CtdAccid
		{
			get { return (System.String)GetValue(9, true); }
			set	{ SetValue(9, value);}
		}

		/// <summary>Gets / sets the value of the [Rowguid] field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(10, true); }
			set	{ SetValue(10, value);}
		}





		/// <summary>Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>BudgetChartMasterChartMapping.CtdAccid -> AccId.</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// During deserialization the relation is wired directly, without the navigator
				// logic that would touch the other side while the graph is only half restored.
				if(IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartMasterChartMappings", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ChartMasterHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>BudgetChartMasterChartMapping.CmhId -> CmhId.</summary>
		[Browsable(false)]
		public virtual ChartMasterHeaderEntity ChartMasterHeader
		{
			get { return _chartMasterHeader; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncChartMasterHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartMasterChartMappings", "ChartMasterHeader", _chartMasterHeader, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateHdrEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>BudgetChartMasterChartMapping.BchId -> BchId.</summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateHdrEntity BudgetChartTemplateHdr
		{
			get { return _budgetChartTemplateHdr; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncBudgetChartTemplateHdr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetChartMasterChartMappings", "BudgetChartTemplateHdr", _budgetChartTemplateHdr, true);
				}
			}
		}

		/// <summary>Gets the InheritanceHierarchyType value of the InheritanceHierarchyType field of this entity.</summary>
		/// <remarks>See InheritanceHierarchyType enum for more information</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets if this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the LLBLGenProEntityName value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartMasterChartMappingEntity; }
		}

		/// <summary>Executes after the initialize() call</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}

		/// <summary> To be raised when the validity of the entity has changed.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary> Validator flag used for the IsValidEntity property.</summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set 
			{
				// ValidationChanged fires only when the flag actually flips. Assigning the same
				// value twice raises nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if(ValidationChanged != null )
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Validates current BudgetChartMasterChartMappingEntity. </summary>
		/// <returns>true if the Entity is valid so far, false if the entity contains invalid data. </returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when it passes. A failing rule
			// records its message against the field named by its key and raises PropertyChanged
			// for that key. A passing rule does not clear an earlier error on its field.
			foreach(KeyValuePair<string, Func<string>> rule in this._validationRules)
			{
				string result = rule.Value();
				
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// set this IsValidEntity property to isValid flag
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is filled in. Renaming a column so it no longer ends with one of
		/// these suffixes silently stops it being stamped. The current user is resolved through the
		/// service locator, so a registered IContextUserService must exist before any save, or this
		/// call throws.
		/// </summary>
		private void SetAuditFields()
		{
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created-by and created-on are written only while the entity is new, so a save of
				// an existing row keeps its original creation stamp. Updated-by and updated-on are
				// written on every save, new or not, so a fresh row gets both pairs.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-fields are left as they are
						// rather than cleared, so a value the caller set by hand survives.
						if (user.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The created and updated
						// stamps of a new row come from separate calls and can differ by a few
						// ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the automatic update of the audit fields (created and last updated)
		/// should be skipped. When false, the created-by, created-on, updated-by, and updated-on
		/// fields are set automatically before saving.
		/// </summary>
		/// <value>
		///   <c>true</c> to leave the audit fields untouched before saving; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before the entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit stamping runs before validation, so rules see the stamped
			// values. The key is assigned after validation, so a rule cannot depend on the
			// generated key, and an invalid entity never consumes an identifier.
			base.OnBeforeEntitySave();

			// should we update the audit fields
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// validate this entity before saving
			if (!ValidateThis())
			{
				StringBuilder sbErrors = new StringBuilder();
				// Each field error is added on its own line after the header sentence. For
				// example, two field errors produce the header followed by two lines. The
				// exception carries this entity so callers can inspect it.
				if (DataErrorInfoErrorsPerField != null) foreach (var item in DataErrorInfoErrorsPerField) { sbErrors.Append(Environment.NewLine); sbErrors.Append(item.Value); }
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), this);
			}

			// assign a new primary key to a new entity without one
			if (this.IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and the field is still
				// null. An empty string counts as set and is kept. A composite or non-string key
				// is never generated here.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// get a core service for generating a new Id
							var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// check this entity is designated as a standard identifier
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								// create a new identifier using the core service
								string identifier = idGenerator.GeneratePrimaryKey(this);

								// set the PK value using the core service
								this.PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Manually Set a field on this entity to be in an error state.
		/// Use this to pass an UI field validation error back to the data entity 
		/// </summary>
		/// <param name="fieldname">The string name of the field being annotated</param>
		/// <param name="result">The message to be back with an error state</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged after setting the error lets bound UI refresh that field.
			// The error then makes ValidateThis return false, so the save is refused until the
			// error is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

    #region Class Property Declarations

    /// <summary>Names of the related entity members of this entity.</summary>
    public static class MemberNames
    {        
			/// <summary>Property Name: <b>AccountMaster</b></summary>
      public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Property Name: <b>ChartMasterHeader</b></summary>
      public static readonly string ChartMasterHeader = "ChartMasterHeader";
			/// <summary>Property Name: <b>BudgetChartTemplateHdr</b></summary>
      public static readonly string BudgetChartTemplateHdr = "BudgetChartTemplateHdr";
    }
    #endregion

		/// <summary>
		/// Each access builds a new relations object, so callers should cache it in loops.
		/// </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartMasterChartMappingRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.BudgetChartMasterChartMappingRelations(); }
		}
  }
}
