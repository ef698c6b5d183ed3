using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrewProjectionPercentage'.</summary>
	[Serializable]
	public partial class BudgetCrewProjectionPercentageEntity : CommonEntityBase
		
	{		
		private AccountMasterEntity _accountMaster;
		private BudgetChartTemplateDetEntity _budgetChartTemplateDet;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name BudgetChartTemplateDet</summary>
			public static readonly string BudgetChartTemplateDet = "BudgetChartTemplateDet";
		}

		#region Class Constructors

		static BudgetCrewProjectionPercentageEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public BudgetCrewProjectionPercentageEntity():base("BudgetCrewProjectionPercentageEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrewProjectionPercentageEntity(IEntityFields2 fields):base("BudgetCrewProjectionPercentageEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="validator">The custom validator object for this BudgetCrewProjectionPercentageEntity</param>
		public BudgetCrewProjectionPercentageEntity(IValidator validator):base("BudgetCrewProjectionPercentageEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cppId">PK value for BudgetCrewProjectionPercentage which data should be fetched into this BudgetCrewProjectionPercentage object</param>
		public BudgetCrewProjectionPercentageEntity(System.String cppId):base("BudgetCrewProjectionPercentageEntity")
		{
			InitClassEmpty(null, null);
			this.CppId = cppId;
		}

		/// <summary> CTor</summary>
		/// <param name="cppId">PK value for BudgetCrewProjectionPercentage which data should be fetched into this BudgetCrewProjectionPercentage object</param>
		/// <param name="validator">The custom validator object for this BudgetCrewProjectionPercentageEntity</param>
		public BudgetCrewProjectionPercentageEntity(System.String cppId, IValidator validator):base("BudgetCrewProjectionPercentageEntity")
		{
			InitClassEmpty(validator, null);
			this.CppId = cppId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected BudgetCrewProjectionPercentageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
			}
			else
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)info.GetValue("_budgetChartTemplateDet", typeof(BudgetChartTemplateDetEntity));
				if(_budgetChartTemplateDet!=null)
				{
					_budgetChartTemplateDet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is unset, and if possible, the reverse relation is updated</summary>
		/// <param name="fieldIndex">Index of the field which is to be synchronized</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCrewProjectionPercentageFieldIndex)fieldIndex)
			{
				case BudgetCrewProjectionPercentageFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetCrewProjectionPercentageFieldIndex.CtdId:
					DesetupSyncBudgetChartTemplateDet(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "BudgetChartTemplateDet":
					this.BudgetChartTemplateDet = (BudgetChartTemplateDetEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations a certain entity field is involved in</summary>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations a certain entity field is involved in</summary>
		/// <remarks>Used by prefetch path logic</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(BudgetCrewProjectionPercentageEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "BudgetChartTemplateDet":
					toReturn.Add(BudgetCrewProjectionPercentageEntity.Relations.BudgetChartTemplateDetEntityUsingCtdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines if the property should be serialized or not</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used in serialization. Some properties have further information to serialize as a property and a property called propertyname+"_" should be serialized as well. 
		/// This method is of use in these properties, to determine if the _ property should be serialized.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "BudgetChartTemplateDet":
					SetupSyncBudgetChartTemplateDet(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "BudgetChartTemplateDet":
					DesetupSyncBudgetChartTemplateDet(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities, which are depending (related entities with cascading entity deletion) on this entity</summary><returns>List of contained entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities, which depend on me (related entities with cascading entity deletion) or on an entity on which I depend</summary><returns>List of contained entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_budgetChartTemplateDet!=null)
			{
				toReturn.Add(_budgetChartTemplateDet);
			}
			return toReturn;
		}
		
						
		/// <summary> Gets a list of all entity collections which aren't depending on the current entity but are directly or indirectly related to this entity through another entity.</summary>
		/// <returns>List of collections containing entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serialization logic

		/// <summary>Serializes private data members, for .NET Remoting, when data has been fetched using the FetchUsingCache() method.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
			}
			else
			{
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_budgetChartTemplateDet", (!this.MarkedForDeletion?_budgetChartTemplateDet:null));
			}

			base.GetObjectData(info, context);
		}

		#endregion

		/// <summary>Returns all IEntityRelation objects for all relations defined for the target type of this instance.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrewProjectionPercentageRelations().GetAllRelations();
		}

		#region Custom Relation constants

		/// <summary>Gets the relation predicate bucket, which can be used to set up relation with another entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));

			return bucket;
		}

		/// <summary>Gets the relation predicate bucket, which can be used to set up relation with another entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateDetFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));

			return bucket;
		}

		#endregion

		/// <summary>Creates the entity factory instance this entity class requires.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewProjectionPercentageEntityFactory));
		}

		/// <summary>Adds the member collections to queue which will be passed to ELinqQueryEngine for insertion for this entity</summary>
		/// <param name="collectionsQueue">Queue to populate</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue which were passed to ELinqQueryEngine for fetch for this entity</summary>
		/// <param name="collectionsQueue">Queue to read from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines if this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary>Creates the entity collections queue for ELinqQueryEngine</summary>
		/// <param name="collectionsQueue">collectionsQueue to populate</param>
		/// <param name="requiredQueue">queue to be populated with what's required to fetch for this entity</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue,requiredQueue);
		}
		
		/// <summary>Gets a dictionary with the related entity properties set with their name as key. Used in ELinq query planning.</summary>
		/// <returns>Dictionary with the related entity properties set with their name as key.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("BudgetChartTemplateDet", _budgetChartTemplateDet);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CppCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CppCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CppInvType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CppProjectionPercentage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CppUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CppUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CppYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdViewId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewProjectionPercentageRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetCrewProjectionPercentageEntities", resetFKFields, new int[] { (int)BudgetCrewProjectionPercentageFieldIndex.AccId } );
			_accountMaster = null;
		}
		
		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewProjectionPercentageRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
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

		/// <summary> Removes the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateDet(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewProjectionPercentageRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, signalRelatedEntity, "BudgetCrewProjectionPercentageEntities", resetFKFields, new int[] { (int)BudgetCrewProjectionPercentageFieldIndex.CtdId } );
			_budgetChartTemplateDet = null;
		}
		
		/// <summary> setups the sync logic for member _budgetChartTemplateDet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateDet(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateDet!=relatedEntity)
			{
				DesetupSyncBudgetChartTemplateDet(true, true);
				_budgetChartTemplateDet = (BudgetChartTemplateDetEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetChartTemplateDet, new PropertyChangedEventHandler( OnBudgetChartTemplateDetPropertyChanged ), "BudgetChartTemplateDet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetCrewProjectionPercentageRelations.BudgetChartTemplateDetEntityUsingCtdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetChartTemplateDetPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrewProjectionPercentageEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetCrewProjectionPercentageRelations Relations { get { return new BudgetCrewProjectionPercentageRelations(); } }
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectionPercentageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateDet' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateDet
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateDet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectionPercentageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateDetEntity, 0, null, null, null, null, "BudgetChartTemplateDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The AccId property of the Entity BudgetCrewProjectionPercentage<br/><br/></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.AccId, value); }
		}

		/// <summary>The CppCreatedBy property of the Entity BudgetCrewProjectionPercentage</summary>
		public virtual System.String CppCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppCreatedBy, true); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppCreatedBy, value); }
		}

		/// <summary>The CppCreatedOn property of the Entity BudgetCrewProjectionPercentage</summary>
		public virtual System.Nullable<System.DateTime> CppCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppCreatedOn, false); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppCreatedOn, value); }
		}

		/// <summary>The CppId property of the Entity BudgetCrewProjectionPercentage<br/><br/></summary>
		public virtual System.String CppId
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppId, true); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppId, value); }
		}

		/// <summary>The CppInvType property of the Entity BudgetCrewProjectionPercentage<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CppInvType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppInvType, false); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppInvType, value); }
		}

		/// <summary>The CppProjectionPercentage property of the Entity BudgetCrewProjectionPercentage<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> CppProjectionPercentage
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppProjectionPercentage, false); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppProjectionPercentage, value); }
		}

		/// <summary>The CppUpdatedBy property of the Entity BudgetCrewProjectionPercentage</summary>
		public virtual System.String CppUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppUpdatedBy, value); }
		}

		/// <summary>The CppUpdatedOn property of the Entity BudgetCrewProjectionPercentage</summary>
		public virtual System.Nullable<System.DateTime> CppUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppUpdatedOn, value); }
		}

		/// <summary>The CppYear property of the Entity BudgetCrewProjectionPercentage<br/><br/></summary>
		public virtual System.Nullable<System.Int32> CppYear
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppYear, false); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CppYear, value); }
		}

		/// <summary>The CtdId property of the Entity BudgetCrewProjectionPercentage<br/><br/></summary>
		public virtual System.String CtdId
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CtdId, true); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CtdId, value); }
		}

		/// <summary>The CtdViewId property of the Entity BudgetCrewProjectionPercentage</summary>
		public virtual System.String CtdViewId
		{
			get { return (System.String)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.CtdViewId, true); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.CtdViewId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetCrewProjectionPercentage<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetCrewProjectionPercentageFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrewProjectionPercentageFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set { if(this.IsDeserializing) { SetupSyncAccountMaster(value); }  else { 
SetSingleRelatedEntityNavigator(value, "BudgetCrewProjectionPercentageEntities", "AccountMaster", _accountMaster, true); }}
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateDetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateDetEntity BudgetChartTemplateDet
		{
			get { return _budgetChartTemplateDet; }
			set { if(this.IsDeserializing) { SetupSyncBudgetChartTemplateDet(value); }  else { 
SetSingleRelatedEntityNavigator(value, "BudgetCrewProjectionPercentageEntities", "BudgetChartTemplateDet", _budgetChartTemplateDet, true); }}
		}

		#endregion

		#region Custom Entity template code

		/// <summary>
		/// Gets the type code from the type inheriting from this type. If this type isn't inherited from, or the type inheriting from this type isn't mapped onto a type
		/// of this type's hierarchy, it will return a reference to itself (this instance). Otherwise it will fetch the typecode from the instance of the type inheriting
		/// from this type.</summary>
		/// <remarks>Only usable for entities which are in an inheritance hierarchy</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>
		/// returns true if this entity is in an inheritance hierarchy and is a subtype of another type in that hierarchy.
		/// </summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>EntityType value of this entity. Can be used to create StaleEntityExceptions</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectionPercentageEntity; } }

		#endregion

		#region Included Entity code

	/// <summary>
	/// Called after the construction of the entity
	/// </summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();
	}

	public event EventHandler ValidationChanged;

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

    public bool ValidateThis()
    {
        foreach (KeyValuePair<string, Func<string>> item in _validationRules)
        {
            string result = item.Value();
            if (!string.IsNullOrEmpty(result))
            {
                // update errors
                this.SetEntityFieldError(item.Key, result, false);

                // There seems to be a LLBLGen bug on how it calculates DataErrorInfoErrorsPerField.
                // It seems it doesnt trigger Remove if it was not include in the list already. This below seems to work.
                // This now signals the tab to turn red.
                OnPropertyChanged(item.Key);
            }
        }

        IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

        return IsValidEntity;
    }

    private void SetAuditFields()
    {
        var ucs = ServiceLocator.Current.GetInstance<IContextUserService>();

		foreach (var fieldname in Fields.GetFieldNames())
        {
			if (this.IsNew)
			{
				if (fieldname.EndsWith("CreatedBy"))
				{
					if (ucs.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = ucs.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("CreatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}

			if (fieldname.EndsWith("UpdatedBy"))
			{
				if (ucs.GetCurrentUser().UserId != null)
					Fields[fieldname].CurrentValue = ucs.GetCurrentUser().UserId;
			}

			if (fieldname.EndsWith("UpdatedOn"))
			{
				Fields[fieldname].CurrentValue = DateTime.Now;
			}
        }
    }

    public bool ByPassAutoAuditing { get; set; }

    protected override void OnBeforeEntitySave()
    {
        base.OnBeforeEntitySave();

        if (!ByPassAutoAuditing) SetAuditFields();

        if (!ValidateThis())
        {
            StringBuilder s = new StringBuilder();

            if (DataErrorInfoErrorsPerField != null)
            {
                foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
                {
                    s.Append(Environment.NewLine);
                    s.Append(kvp.Value);
                }
            }

            throw new ORMEntityValidationException(
                string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, s.ToString()), this);
        }

        if (this.IsNew)
            if (this.PrimaryKeyFields.Count == 1 &&
                this.PrimaryKeyFields[0].DataType == typeof(string))
                if (this.PrimaryKeyFields[0].CurrentValue == null)
                {
                    var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                    // generate pk if it follows standard evrato identifier nomenclature
                    if (generator.IsEvraToStandardIdentifier(this))
                    {
                        string uniqueKey = generator.GeneratePrimaryKey(this);

                        //set where the pk column is the first column
                        this.PrimaryKeyFields[0].CurrentValue = uniqueKey;
                    }
                }
    }

    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        this.SetEntityFieldError(fieldname, result, false);

        // There seems to be a LLBLGen bug on how it calculates DataErrorInfoErrorsPerField.
        // It seems it doesnt trigger Remove if it was not include in the list already. This below seems to work.
        // This now signals the tab to turn red.
        OnPropertyChanged(fieldname);
    }

	#endregion

	}
}
