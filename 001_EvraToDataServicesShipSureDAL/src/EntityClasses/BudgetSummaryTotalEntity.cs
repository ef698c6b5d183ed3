using System;
using System.Linq;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSummaryTotal'.<br/><br/></summary>
	[Serializable]
	public class BudgetSummaryTotalEntity : CommonEntityBase
		
		
	{
		#region Class Member Declarations
		private AccountMasterEntity _accountMaster;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

        public string ViewId { get; set; }
		public string ParentCtdId { get; set; }

        /// <summary>
		/// All names of navigators mapped onto a relation.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";

			/// <summary>Member name BudgetBudgetOption</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
		}

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetSummaryTotalEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		public BudgetSummaryTotalEntity() 
			: base("BudgetSummaryTotalEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSummaryTotalEntity(IEntityFields2 fields)
			: base("BudgetSummaryTotalEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetSummaryTotalEntity</param>
		public BudgetSummaryTotalEntity(IValidator validator)
			: base("BudgetSummaryTotalEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="bgdId">PK value for BudgetSummaryTotal which data should be fetched into this BudgetSummaryTotal object</param>
		public BudgetSummaryTotalEntity(System.String bgdId) : base("BudgetSummaryTotalEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is fetched by this constructor itself.
			this.BgdId = bgdId;
		}

		/// <summary> CTor</summary>
		/// <param name="bgdId">PK value for BudgetSummaryTotal which data should be fetched into this BudgetSummaryTotal object</param>
		/// <param name="validator">The custom validator object for this BudgetSummaryTotalEntity</param>
		public BudgetSummaryTotalEntity(System.String bgdId, IValidator validator) : base("BudgetSummaryTotalEntity")
		{
			InitClassEmpty(validator, null);
			this.BgdId = bgdId;
		}
		
		/// <summary>
		/// Protected constructor for deserialization.
		/// </summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Streaming context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSummaryTotalEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not written, so they are neither
			// read back nor re-hooked here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if (_accountMaster!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions must be
					// re-attached on each restored related entity.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if (_budgetBudgetOption!=null)
				{
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorSerializationCheck
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is possibly dereferenced (removed)</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without resetting
			// the field, so the new key value is kept.
			switch((BudgetSummaryTotalFieldIndex)fieldIndex)
			{
				case BudgetSummaryTotalFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetSummaryTotalFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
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
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations with overlapping fields </summary>
		/// <param name="fieldName">Fieldname to get the relations for</param>
		/// <returns>Relations for this fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return BudgetSummaryTotalEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations with overlapping fields </summary>
		/// <param name="fieldName">Fieldname to get the relations for</param>
		/// <returns>Relations for this fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(BudgetSummaryTotalEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(BudgetSummaryTotalEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Determines if there are still referenced objects to this object and some of these references are of the m:1 reference type.
		/// </summary>
		/// <param name="propertyName">The name of the property which if there are else references.</param>
		/// <returns>True if there are other references of type m:1</returns>
		/// <remarks>Cascade deletes are taken into account.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary>Sets the sync logic for the related entity mapped on the field specified</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field the referenced entity is mapped on</param>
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
				default:
					break;
			}
		}

		/// <summary>Unsets the sync logic for the related entity mapped on the field specified</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field the referenced entity is mapped on</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specificed.</param>
		/// <remarks>Only useful for reattachment scenarios.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "AccountMaster":
					// Resets the foreign key but does not signal back, because this call comes
					// from the related side that is already unsetting.
					DesetupSyncAccountMaster(false, true);
					break;
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a List of all entity references, stored in member variables, to other entities. </summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary> Gets a List of all entity references, stored in member variables, which are related to this entity as a dependent entity.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			return toReturn;
		}
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Streaming context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion. It
				// deserializes as null.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Sets the collections which are member of this entity and related to this entity.</summary>
		/// <remarks>Used internally for fetching entities with prefetch paths</remarks>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets the collections which are member of this entity and related to this entity.</summary>
		/// <remarks>Used internally for fetching</remarks>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Determines whether this entity has populated entities in the collections.</summary>
		/// <returns>Returns true if there are entities in the collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return
				base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates a queue of member entity collections of this entity which should be prefetched to fully populate this entity</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the collection of all related entities to this entity.
		/// </summary>
		/// <returns>All actual related entities through all possible entity relations</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			return toReturn;
		}
		
		/// <summary>
		/// Gets all relations of this entity, as well as the relations of its subtypes
		/// </summary>
		/// <returns>A list of all relations this entity has, or its subtypes have.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSummaryTotalRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate which can be used to match a related entity</summary>
		/// <returns>ready to use predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster() 
		{
			var predBucket = new RelationPredicateBucket();
			// Matches on the current AccId value. If it is null, the predicate compares against
			// null.
			predBucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return predBucket;
		}
		

		/// <summary>Gets a predicate which can be used to match a related entity</summary>
		/// <returns>ready to use predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption() 
		{
			var predBucket = new RelationPredicateBucket();
			predBucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return predBucket;
		}
		


		/// <summary>Creates the IEntityFactory instance for this type.</summary>
		/// <returns>Ready to use IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSummaryTotalEntityFactory));
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Each field has its own empty property table. The keys must match the field names or
		/// per-field lookups will miss them.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdAssumptionCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdBudAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdInvType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgdYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetSummaryTotalRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetSummaryTotals", resetFKFields, new int[] { (int)BudgetSummaryTotalFieldIndex.AccId } );
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance returns early. Otherwise the old entity would be
			// desynced and its foreign key field reset before re-attaching.
			if(_accountMaster==relatedEntity)
			{
				return;
			}
			// The previous related entity is detached and the foreign key field reset before the
			// new one is synced. The new entity then supplies the key value again.
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetSummaryTotalRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] { } );
		}

		/// <summary>
		/// Event handler for property change events of member Entity AccountMaster.
		/// </summary>
		/// <param name="sender">The sender..</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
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
			this.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetSummaryTotalRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetSummaryTotals", resetFKFields, new int[] { (int)BudgetSummaryTotalFieldIndex.BudId } );
			_budgetBudgetOption = null;
		}
		
		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOption==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetBudgetOption(true, true);
			_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetSummaryTotalRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] { } );
		}

		/// <summary>
		/// Event handler for property change events of member Entity BudgetBudgetOption.
		/// </summary>
		/// <param name="sender">The sender..</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetBudgetOptionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh set is created, so the entity
			// starts as new.
			this.Fields = fields ?? CreateFields();
            this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		#region Custom Property Hashtable Setup

        /// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

        /// <summary> Collection of all entity relation objects for this entity</summary>
		public static BudgetSummaryTotalRelations Relations {get { return new BudgetSummaryTotalRelations(); } }
		#endregion

		#region LLBLGen Pro prefetch paths
		#region Prefetch path AccountMaster
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always returns exactly one
				// relation for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))),	(IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryTotalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#endregion
		#region Prefetch path BudgetBudgetOption
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))),	(IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryTotalEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#endregion
		#endregion
		
		#region Custom Entity code

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		#endregion
		

		/// <summary> The AccId property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."ACC_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)BudgetSummaryTotalFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.AccId, value); }
		}

		/// <summary> The BgdAssumptionCost property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_ASSUMPTION_COST".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> BgdAssumptionCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetSummaryTotalFieldIndex.BgdAssumptionCost, false); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdAssumptionCost, value); }
		}

		/// <summary> The BgdBudAmount property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_BUD_AMOUNT".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Decimal> BgdBudAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetSummaryTotalFieldIndex.BgdBudAmount, false); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdBudAmount, value); }
		}

		/// <summary> The BgdCreatedBy property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_CREATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String BgdCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSummaryTotalFieldIndex.BgdCreatedBy, true); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdCreatedBy, value); }
		}

		/// <summary> The BgdCreatedOn property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_CREATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> BgdCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSummaryTotalFieldIndex.BgdCreatedOn, false); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdCreatedOn, value); }
		}

		/// <summary> The BgdId property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String BgdId
		{
			get { return (System.String)GetValue((int)BudgetSummaryTotalFieldIndex.BgdId, true); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdId, value); }
		}

		/// <summary> The BgdInvType property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_INV_TYPE".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Int32> BgdInvType
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetSummaryTotalFieldIndex.BgdInvType, false); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdInvType, value); }
		}

		/// <summary> The BgdRemarks property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_REMARKS".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String BgdRemarks
		{
			get { return (System.String)GetValue((int)BudgetSummaryTotalFieldIndex.BgdRemarks, true); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdRemarks, value); }
		}

		/// <summary> The BgdUpdatedBy property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_UPDATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String BgdUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSummaryTotalFieldIndex.BgdUpdatedBy, true); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdUpdatedBy, value); }
		}

		/// <summary> The BgdUpdatedOn property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_UPDATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.DateTime> BgdUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetSummaryTotalFieldIndex.BgdUpdatedOn, false); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdUpdatedOn, value); }
		}

		/// <summary> The BgdYear property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BGD_YEAR".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual Nullable<System.Int32> BgdYear
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetSummaryTotalFieldIndex.BgdYear, false); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BgdYear, value); }
		}

		/// <summary> The BudId property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."BUD_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetSummaryTotalFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.BudId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetSummaryTotal<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_SUMMARY_TOTAL"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSummaryTotalFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSummaryTotalFieldIndex.Rowguid, value); }
		}
		
			/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
			[Browsable(false)]
			public virtual AccountMasterEntity AccountMaster
			{
				get { return _accountMaster; }
                set 
		        { 
			        // During deserialization the sync is wired directly. Going through the
			        // navigator would notify the other side while the graph is only partly
			        // rebuilt.
			        if(this.IsDeserializing)
			        {
				        SetupSyncAccountMaster(value);
			        }
			        else
			        {
				        // Keeps the reverse "BudgetSummaryTotals" collection on the related entity
				        // in step with this reference.
				        SetSingleRelatedEntityNavigator(value, "BudgetSummaryTotals", "AccountMaster", _accountMaster, true); 
			        }
		        } 
			}
			
			/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
			[Browsable(false)]
			public virtual BudgetBudgetOptionEntity BudgetBudgetOption
			{
				get { return _budgetBudgetOption; }
                set 
		        { 
			        if(this.IsDeserializing)
			        {
				        SetupSyncBudgetBudgetOption(value);
			        }
			        else
			        {
				        SetSingleRelatedEntityNavigator(value, "BudgetSummaryTotals", "BudgetBudgetOption", _budgetBudgetOption, true); 
			        }
		        } 
			}
			
// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        // __LLBLGENPRO_USER_CODE_REGION_END

				
			
		
        /// <summary>Determines which hierarchy type this entity instance is in. An entity is in a hierarchy when it is a supertype or subtype (so depends on the fact if the entity has subtypes or has a supertype defined)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Determines if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the entity type value of this entity.</summary>
        [Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryTotalEntity; }
		}

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Custom Validation
		public event EventHandler ValidationChanged;
		private bool _isValid;  //one invalid and the entity should not save.
		/// <summary>
		/// ValidationChanged fires only when the value actually flips, not on every ValidateThis
		/// call.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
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

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Runs every registered rule and records a field error for each non-empty result. Errors
		/// are never cleared here, so the outcome also counts errors set earlier, for example
		/// through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				string result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// has validation warnings or errors
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// With no errors recorded, including when no rules are registered, the entity counts
			// as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion
		
		#region Custom Auditing
		/// <summary>
		/// Stamps audit fields by name suffix rather than by field index. Any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched, so renaming a field changes
		/// whether it gets stamped.
		/// </summary>
		private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            //Loop through Field names
            foreach (string fieldName in Fields.GetFieldNames())
            {
                //Is the entity New?
                if (IsNew)
                {
                    //Stamp entities with CreatedBy or CreatedOn
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field as it was, which for a new row may be
                        // null even though the column is not nullable.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now is stored, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                    
                }
                //Stamp entities with UpdatedBy or UpdatedOn
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// ByPassAutoAuditing
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion
		#region Entity Specific PreSave Logic

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			#region Set Audit Fields
            // Setting ByPassAutoAuditing skips the stamp, so whatever values the caller placed in
            // the created/updated fields are saved unchanged.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            #endregion

			#region Validate Entity
			// Validation runs after the audit stamp, so rules see the created/updated values that
			// will be written. If any rule fails, the save is aborted by the exception below and
			// no key is generated.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField!=null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// Every recorded field error is listed, one per line after the fixed message. The
				// entity is passed along so callers can inspect its per-field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb,this);
			}
			#endregion
			#region Set Identifier String for String Fields that are Primary Keys

			// A key is generated only for a new entity whose single primary key field is a string
			// and still null. An empty string is not null, so it is kept as it is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard text
							// identifier. When it does not, the key is left null and the save
							// proceeds without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
			#endregion

		}

		/// <summary>
		/// Records an error from outside the rule set. It persists into the next ValidateThis, so
		/// the next save fails.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


    }
}
