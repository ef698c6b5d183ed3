using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCompletionStatus'.<br/><br/></summary>
	[Serializable]
	public class BudgetCompletionStatusEntity : CommonEntityBase
	{
		private AccountMasterEntity _accountMaster;
		private BudgetBudgetOptionEntity _budgetBudgetOption;

		// statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The per-field custom property tables are built once per type and shared by all
		/// instances. Each table starts empty.
		/// </summary>
		static BudgetCompletionStatusEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes a new instance of the <see cref="BudgetCompletionStatusEntity"/> class.</summary>
		public BudgetCompletionStatusEntity():base("BudgetCompletionStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCompletionStatusEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		public BudgetCompletionStatusEntity(IEntityFields2 fields):base("BudgetCompletionStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCompletionStatusEntity"/> class using a <see cref="IValidator"/> object.</summary>
		public BudgetCompletionStatusEntity(IValidator validator):base("BudgetCompletionStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="BudgetCompletionStatusEntity"/> class.</summary>
		/// <param name="comId">PK value for BudgetCompletionStatus which data should be fetched into this BudgetCompletionStatus object</param>
		public BudgetCompletionStatusEntity(System.String comId):base("BudgetCompletionStatusEntity")
		{
			InitClassEmpty(null, null);
			// Setting ComId only assigns the key value; no fetch happens in this constructor.
			this.ComId = comId;
		}

		/// <summary> Initializes a new instance of the <see cref="BudgetCompletionStatusEntity"/> class.</summary>
		/// <param name="comId">PK value for BudgetCompletionStatus which data should be fetched into this BudgetCompletionStatus object</param>
		/// <param name="validator">The custom validator object for this BudgetCompletionStatusEntity</param>
		public BudgetCompletionStatusEntity(System.String comId, IValidator validator):base("BudgetCompletionStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.ComId = comId;
		}

		/// <summary> Private constructor, for (framework) deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCompletionStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the related entities are not written, so nothing is read
			// back here. This branch must stay in step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// The AfterSave handlers are re-attached because event subscriptions are not
					// restored by deserialization. Without them, FK sync after a related entity's
					// save would be lost.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed which was caused by a related entity being saved, after that related entity is saved, and the current entity is not.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCompletionStatusFieldIndex)fieldIndex)
			{
				case BudgetCompletionStatusFieldIndex.AccId:
					// The related entity was saved and changed this FK, so the reference is
					// dropped without resetting the FK fields, keeping the newly synced value.
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetCompletionStatusFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, using the relations specification found in the field passed in.</summary>
		/// <param name="fieldName">Name of the field which has the relation specification, which contains the code to get the relationinfo.</param>
		/// <returns>
		/// Empty or unpopulated set of RelationInfo object instances, if the field specified as an inheritance filter.
		/// </returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);	
		}

		/// <summary>Gets the relations of this entity, using the relations specification found in the field passed in.</summary>
		/// <param name="fieldName">Name of the field which has the relation specification, which contains the code to get the relationinfo.</param>
		/// <returns>
		/// Empty or unpopulated set of RelationInfo object instances, if the field specified as an inheritance filter.
		/// </returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection. The prefetch paths index [0] and
			// so rely on the exact names "AccountMaster" and "BudgetBudgetOption".
			RelationCollection toReturn = new RelationCollection();

			switch (fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
			}
			
			return toReturn;
		}

	
		/// <summary>Determines whether the specified property requests a one-way relation.</summary>
		/// <param name="propertyName">The name of the property which should be tested.</param>
		/// <returns>A positive number if the specified property requests a one-way relation, 0 if the property specifies a two-way relation, 
		/// and a negative number if propertyName could not be matched</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// if no relations are specified, the routine is done.
			int numberOfRelations=0;

			switch (propertyName)
			{
				case null:
					return ((numberOfRelations>0) || base.CheckOneWayRelations(null));
				default:
					// base class can still process. 
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property NOT using reflection. Used only internally by special code.</summary>
		/// <remarks>Used by all property setters.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to which the property is mapped.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{

			switch (fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity property NOT using reflection. Used only internally by special code.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field to which the property is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">Specify true to signal the related entity (when single) that the relationship is ending, false otherwise</param>
		/// <remarks>Used by all property setters.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "AccountMaster":
					// When unlinking through the relation, the FK field is reset as well, so AccId
					// does not keep pointing at the removed account.
					DesetupSyncAccountMaster(false, true);
					break;
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities, stored in member variables, which are related to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities, stored in member variables, which are dependent of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both n:1 parents are listed as dependent entities, meaning they are persisted before
			// this entity so their keys exist for AccId and BudId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(this._budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections, stored in member variables, which are related to this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary> Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so a
				// deleted row does not carry its graph across.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets all relations of the BudgetCompletionStatusEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A list of all relations this entity has, or an empty list. The return value is never null.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCompletionStatusRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'AccountMasterEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'AccountMasterEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current AccId, so a null AccId produces a predicate comparing
			// with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Retrieves the related entity of type 'BudgetBudgetOptionEntity' which is related to this entity.</summary>
		/// <returns>A fetched entity of type 'BudgetBudgetOptionEntity' which is related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of the entity this instance is for.</summary>
		/// <returns>A new IEntityFactory2 instance which can produce entity instances this entity is for.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCompletionStatusEntityFactory));
		}


		/// <summary>Adds the member entity collections queues to the queue passed in. Used by special persistence methods</summary>
		/// <param name="collectionsQueue">Queue instance to fill</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if any of the internal members of this entity have collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			//the following rows are generated to make sure breakpoints work properly. The else isn't converted into no code to keep the generator simple
			return 
				false
				|| base.HasPopulatedMemberEntityCollections()
			;
		}

		/// <summary>Calls CreateMemberEntityCollectionsQueue for all member entity collections</summary>
		/// <param name="collectionsQueue">The queue to fill with ptr's to new entity collections instances of this entity</param>
		/// <param name="requiredQueue">The required map, used to specify which member entity collections have to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns the relations this entity has with TargetPerEntity entities, and the opposite relations.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", this._accountMaster);
			toReturn.Add("BudgetBudgetOption", this._budgetBudgetOption);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitialized, so injected members are available to
			// initialization hooks.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComInvType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComNodeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_accountMaster, new PropertyChangedEventHandler(OnAccountMasterPropertyChanged), "AccountMaster", StaticBudgetCompletionStatusRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetCompletionStatuses", resetFKFields, new int[] { (int)BudgetCompletionStatusFieldIndex.AccId } );		
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so the event handlers are not detached and
			// re-attached needlessly.
			if(_accountMaster!=relatedEntity)
			{		
				// The old related entity is detached and signalled first, so it drops this entity
				// from its BudgetCompletionStatuses side before the new one is linked.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetCompletionStatusRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications on relations.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_budgetBudgetOption, new PropertyChangedEventHandler(OnBudgetBudgetOptionPropertyChanged), "BudgetBudgetOption", StaticBudgetCompletionStatusRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetCompletionStatuses", resetFKFields, new int[] { (int)BudgetCompletionStatusFieldIndex.BudId } );		
			_budgetBudgetOption = null;
		}
		
		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOption!=relatedEntity)
			{		
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetCompletionStatusRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property change notifications on relations.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCompletionStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh field set is created, so every
			// constructor starts from a new-entity state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Returns an instance of the Relations class which has all relation objects to other entities which is mapped in an entity relation specifying the relation between the requested entity and the current entity in the database.</summary>
		public static BudgetCompletionStatusRelations Relations
		{
			// Each access creates a new Relations instance.
			get	{ return new BudgetCompletionStatusRelations(); }
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}





		/// <summary> Retrieves the related entity of type 'AccountMasterEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new instance of the related entity of type 'AccountMasterEntity', if the related entity isn't available and the Foreign key in the referencing entity field(s) indicate there SHOULD be a related entity available, a new related entity of that type is created and FK fields are updated accordingly. To void this creation, prior to calling this method check if the Fk fields are != null</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))),(IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCompletionStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Retrieves the related entity of type 'BudgetBudgetOptionEntity', using a relation of type 'n:1'</summary>
		/// <returns>A new instance of the related entity of type 'BudgetBudgetOptionEntity', if the related entity isn't available and the Foreign key in the referencing entity field(s) indicate there SHOULD be a related entity available, a new related entity of that type is created and FK fields are updated accordingly. To void this creation, prior to calling this method check if the Fk fields are != null</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))),(IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCompletionStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in selfservicing.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>Only available in selfservicing.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the entity field AccId, mapped on the database column called acc_id. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.String AccId
		{
			get { return (System.String)base.GetValue((int)BudgetCompletionStatusFieldIndex.AccId, true); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.AccId, value);	}
		}

		/// <summary> Gets / sets the value of the entity field BudId, mapped on the database column called bud_id. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.String BudId
		{
			get { return (System.String)base.GetValue((int)BudgetCompletionStatusFieldIndex.BudId, true); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.BudId, value);	}
		}

		/// <summary> Gets / sets the value of the entity field com_createdBy, mapped on the database column called com_createdBy. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.String ComCreatedBy
		{
			get { return (System.String)base.GetValue((int)BudgetCompletionStatusFieldIndex.ComCreatedBy, true); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.ComCreatedBy, value);	}
		}

		/// <summary> Gets / sets the value of the entity field com_createdOn, mapped on the database column called com_createdOn. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.Nullable<System.DateTime> ComCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)base.GetValue((int)BudgetCompletionStatusFieldIndex.ComCreatedOn, false); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.ComCreatedOn, value);	}
		}

		/// <summary> Gets / sets the value of the entity field com_id, mapped on the database column called com_id. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.String ComId
		{
			get { return (System.String)base.GetValue((int)BudgetCompletionStatusFieldIndex.ComId, true); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.ComId, value);	}
		}

		/// <summary> Gets / sets the value of the entity field com_invType, mapped on the database column called com_invType. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.Nullable<System.Int32> ComInvType
		{
			get { return (System.Nullable<System.Int32>)base.GetValue((int)BudgetCompletionStatusFieldIndex.ComInvType, false); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.ComInvType, value);	}
		}

		/// <summary> Gets / sets the value of the entity field com_nodeType, mapped on the database column called com_nodeType. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.String ComNodeType
		{
			get { return (System.String)base.GetValue((int)BudgetCompletionStatusFieldIndex.ComNodeType, true); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.ComNodeType, value);	}
		}

		/// <summary> Gets / sets the value of the entity field com_status, mapped on the database column called com_status. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.String ComStatus
		{
			get { return (System.String)base.GetValue((int)BudgetCompletionStatusFieldIndex.ComStatus, true); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.ComStatus, value);	}
		}

		/// <summary> Gets / sets the value of the entity field com_type, mapped on the database column called com_type. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.String ComType
		{
			get { return (System.String)base.GetValue((int)BudgetCompletionStatusFieldIndex.ComType, true); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.ComType, value);	}
		}

		/// <summary> Gets / sets the value of the entity field com_updatedBy, mapped on the database column called com_updatedBy. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.String ComUpdatedBy
		{
			get { return (System.String)base.GetValue((int)BudgetCompletionStatusFieldIndex.ComUpdatedBy, true); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.ComUpdatedBy, value);	}
		}

		/// <summary> Gets / sets the value of the entity field com_updatedOn, mapped on the database column called com_updatedOn. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.Nullable<System.DateTime> ComUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)base.GetValue((int)BudgetCompletionStatusFieldIndex.ComUpdatedOn, false); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.ComUpdatedOn, value);	}
		}

		/// <summary> Gets / sets the value of the entity field rowguid, mapped on the database column called rowguid. The field must be set to a value before the entity is saved to the persistent storage</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)base.GetValue((int)BudgetCompletionStatusFieldIndex.Rowguid, true); }
			set	{ base.SetValue((int)BudgetCompletionStatusFieldIndex.Rowguid, value);	}
		}




		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get	{ return _accountMaster; }
			// During deserialization the sync is set up directly, bypassing the navigator, which
			// would otherwise signal the other side while the graph is only partly rebuilt.
			set { if(base.IsDeserializing)
					{
						SetupSyncAccountMaster(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "BudgetCompletionStatuses", "AccountMaster", _accountMaster, true); 
					}
				} 
		}

		/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get	{ return _budgetBudgetOption; }
			set { if(base.IsDeserializing)
					{
						SetupSyncBudgetBudgetOption(value);
					}
					else
					{
						SetSingleRelatedEntityNavigator(value, "BudgetCompletionStatuses", "BudgetBudgetOption", _budgetBudgetOption, true); 
					}
				} 
		}



		/// <summary> The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string AccountMaster = "AccountMaster";
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{	return InheritanceHierarchyType.None;		}
		}
		
		/// <summary>Indicated whether the property for which the field is mapped on, is filtered in an inheritance hierarchy, which means the field is used to filter rows for an inheritance hierarchy. This is used to determine whether the field can be updated or not (for example)</summary>
		/// <remarks>Not in use by the SelfServicing adapter.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get	{	return false;		}
		}
		
		/// <summary>Gets the unique identifier of this entity as it is used in the EntityType enum (TypeOfEntity.cs) which is generated by the generator. </summary>
		/// <remarks>This property is used for entity removal from the MappingInfo objects.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCompletionStatusEntity; }
		}

		/// <summary>Called when the entity instance and its members have been fully constructed. Can be overriden in derived classes to execute custom code after full construction.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity logic


		/// <summary>
		/// Fires off the event to notify those listening that validation of this entity has changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Holds whether or not this entity is in a valid state.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Gets whether or not this entity is in a valid state.  In other words, it contains no validation errors.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				//Only notify if it has changed.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						//Let people know that validation has changed.
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}


		/// <summary>
		/// The rules dictionary starts empty, and no rules are added in this class. ValidateThis
		/// therefore depends only on errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Iterates through the validation rules associated with this entity and performs validation.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			//Iterate through the validation rules associated with this entity and invoke them.
			foreach (var kvp in _validationRules)
			{

				var result = kvp.Value.Invoke();
				//We have a validation issue.
				if (!string.IsNullOrEmpty(result))
				{

					//Bind it up to the entity field error so the UI can pick up the error.
					this.SetEntityFieldError(kvp.Key, result, false);

					//Notify that the value has changed because the validation has changed so the UI can pick it up.
					OnPropertyChanged(kvp.Key);
				}
			}
			//Set whether this entity is valid based on the state of the DataErrorInfoErrorsPerField collection.
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));

			return IsValidEntity;
		}

		#region Convenience areas

		/// <summary>
		/// Sets the completion status and stamps the update audit fields with the current user and time.
		/// </summary>
		/// <param name="requestStatus">The completion status to set.</param>
		public void UpdateCompletionStatus(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus requestStatus)
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var currentUser = userService.GetCurrentUser();

			// The enum value is stored as its key string through EnumsHelper, not as the enum name
			// or number. Readers of ComStatus must convert back the same way.
			this.ComStatus = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus>(requestStatus);
			// Unlike SetAuditFields, which keeps the old value, a missing current user makes
			// ComUpdatedBy null here. A later save with auto-auditing on will overwrite both update
			// stamps when a user is known.
			this.ComUpdatedBy = currentUser != null ? currentUser.UserId : null;
			// Local time is used, the same as in SetAuditFields.
			this.ComUpdatedOn = DateTime.Now;
		}

		/// <summary>
		/// Sets auditing fields.
		/// </summary>
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				// Audit stamping matches fields by name suffix, so any field ending in CreatedBy,
				// CreatedOn, UpdatedBy or UpdatedOn is overwritten on save. Created fields are
				// filled only while IsNew, so an existing row keeps its original creator and
				// creation time. A null current user leaves the By fields unchanged here, while
				// UpdateCompletionStatus sets ComUpdatedBy to null.
				if (this.IsNew && fieldname.EndsWith("CreatedBy") && userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (this.IsNew && fieldname.EndsWith("CreatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}

				// Update fields are stamped on every save, new or not. When the current user id is
				// null the previous UpdatedBy value is left as it was rather than cleared.
				if (fieldname.EndsWith("UpdatedBy") && userService.GetCurrentUser() != null && userService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Determines whether or not the entity will automatically update its audit fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Overridden logic that occurs before entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Update audit fields unless we've asked it not to.
			if (ByPassAutoAuditing == false)
			{
				this.SetAuditFields();
			}

			// Validation runs after audit stamping, so rules that inspect the audit fields see the
			// values about to be written.
			var isvalid = ValidateThis();
			//Invalid data must not be saved, so throw an exception listing the errors.
			if (!isvalid)
			{
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					//Build the error message together.
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// Throwing here aborts the save. The message lists each field error on its own
				// line after the fixed prefix.
				throw new ORMEntityValidationException((string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", System.Environment.NewLine, sb.ToString())), this);
			}

			// Key generation runs after validation, so an invalid entity throws before any key is
			// drawn from the generator. It applies only to new entities with exactly one string
			// primary key; composite or non-string keys are left to the caller or the database.
			if (IsNew && this.PrimaryKeyFields.Count == 1)
			{
				// single PK field, see if this is a string.
				if (this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					// See if this field has a value, if so don't overwrite it.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{

						var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;

						var numberGenerator = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						// only entities using the standard identifier get a generated key.
						if (numberGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKey = numberGenerator.GeneratePrimaryKey(this);

							this.PrimaryKeyFields[0].CurrentValue = primaryKey;
						}
					}
				}
			}

		}

		/// <summary>
		/// Sets a custom error to the fieldname specified.  This is useful for when validation enters multiple entities and you need
		/// to capture the error against the DataSource providing the field that is invalid.  For example, Passenger has a field DateOfBirth,
		/// but if the DateOfBirth is invalid you may need this error at the DataSource level as well as Passenger so the UI knows what
		/// has occurred.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			//Bind it up to the entity field error so the UI can pick up the error.
			this.SetEntityFieldError(fieldname, result, false);

			//Notify that the value has changed because the validation has changed so the UI can pick it up.
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion
	}
}
