///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using Microsoft.Practices.ServiceLocation;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetCrwGenericNodeCost'.</summary>
	[Serializable]
	public class BudgetCrwGenericNodeCostEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private AccountMasterEntity _accountMaster;
		private ChartHeaderEntity _chartHeader;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetOtherCrewCostScopeEntity _budgetOtherCrewCostScope;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name ChartHeader</summary>
			public static readonly string ChartHeader = "ChartHeader";
			/// <summary>Member name BudgetBudgetOption</summary>
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			/// <summary>Member name BudgetChartTemplateCostSplitUp</summary>
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
			/// <summary>Member name BudgetOtherCrewCostScope</summary>
			public static readonly string BudgetOtherCrewCostScope = "BudgetOtherCrewCostScope";
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetCrwGenericNodeCostEntity()
		{
			// The static constructor fills the custom property tables before any instance exists,
			// so the static getters never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetCrwGenericNodeCostEntity() : base("BudgetCrwGenericNodeCostEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetCrwGenericNodeCostEntity(IEntityFields2 fields) : base("BudgetCrwGenericNodeCostEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetCrwGenericNodeCostEntity</param>
		public BudgetCrwGenericNodeCostEntity(IValidator validator) : base("BudgetCrwGenericNodeCostEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="bgcId">PK value for BudgetCrwGenericNodeCost which data should be fetched into this BudgetCrwGenericNodeCost object</param>
		public BudgetCrwGenericNodeCostEntity(string bgcId) : base("BudgetCrwGenericNodeCostEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only assigns the field. No data is fetched by this constructor.
			this.BgcId = bgcId;
		}

		/// <summary> CTor</summary>
		/// <param name="bgcId">PK value for BudgetCrwGenericNodeCost which data should be fetched into this BudgetCrwGenericNodeCost object</param>
		/// <param name="validator">The custom validator object for this BudgetCrwGenericNodeCostEntity</param>
		public BudgetCrwGenericNodeCostEntity(string bgcId, IValidator validator) : base("BudgetCrwGenericNodeCostEntity")
		{
			InitClassEmpty(validator, null);
			this.BgcId = bgcId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetCrwGenericNodeCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly field initializer does not run for this constructor, so the rules
			// dictionary is created here. Without it, ValidateThis would fail on a deserialized
			// entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not read here, which mirrors
			// GetObjectData. The base class restores them in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster != null)
				{
					// Event handlers are not serialized, so the AfterSave subscription has to be
					// rebuilt for each related entity that was restored.
					_accountMaster.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(_chartHeader != null)
				{
					_chartHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption != null)
				{
					_budgetBudgetOption.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(_budgetChartTemplateCostSplitUp != null)
				{
					_budgetChartTemplateCostSplitUp.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_budgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)info.GetValue("_budgetOtherCrewCostScope", typeof(BudgetOtherCrewCostScopeEntity));
				if(_budgetOtherCrewCostScope != null)
				{
					_budgetOtherCrewCostScope.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName != null)
				{
					_crewPayScaleItemName.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all six related entities have been restored and wired.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((BudgetCrwGenericNodeCostFieldIndex)fieldIndex)
			{
				case BudgetCrwGenericNodeCostFieldIndex.AccId:
					// Changing the foreign key value by hand drops the loaded related entity, so
					// the reference cannot disagree with the key. The key value just written is
					// not reset.
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetCrwGenericNodeCostFieldIndex.BgcBudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetCrwGenericNodeCostFieldIndex.BgcCtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetCrwGenericNodeCostFieldIndex.BgcScoId:
					DesetupSyncBudgetOtherCrewCostScope(true, false);
					break;
				case BudgetCrwGenericNodeCostFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case BudgetCrwGenericNodeCostFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					// Any other field is not a foreign key of this entity, so the base class
					// handles it.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "ChartHeader":
					this.ChartHeader = (ChartHeaderEntity)entity;
					break;
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetOtherCrewCostScope":
					this.BudgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)entity;
					break;
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				default:
					// An unknown name falls through to the extension hook rather than raising an
					// error.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "ChartHeader":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBgcBudId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingBgcCtsId);
					break;
				case "BudgetOtherCrewCostScope":
					toReturn.Add(Relations.BudgetOtherCrewCostScopeEntityUsingBgcScoId);
					break;
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This count is zero in every path.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations itself. Passing null reports
					// whatever the base class finds.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "ChartHeader":
					SetupSyncChartHeader(relatedEntity);
					break;
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetOtherCrewCostScope":
					SetupSyncBudgetOtherCrewCostScope(relatedEntity);
					break;
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					// The other side started the unset, so it is not signalled back, and the
					// foreign key field is reset.
					DesetupSyncAccountMaster(false, true);
					break;
				case "ChartHeader":
					DesetupSyncChartHeader(false, true);
					break;
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetOtherCrewCostScope":
					DesetupSyncBudgetOtherCrewCostScope(false, true);
					break;
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity refers to this one, so nothing has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All six references are on the primary key side, so a recursive save writes them
			// before this row. Only references that are loaded are included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster != null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_chartHeader != null)
			{
				toReturn.Add(_chartHeader);
			}
			if(_budgetBudgetOption != null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			if(_budgetChartTemplateCostSplitUp != null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_budgetOtherCrewCostScope != null)
			{
				toReturn.Add(_budgetOtherCrewCostScope);
			}
			if(_crewPayScaleItemName != null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deserialized copy carries no references for a row that is about to go.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion ? _accountMaster : null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion ? _chartHeader : null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion ? _budgetBudgetOption : null));
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion ? _budgetChartTemplateCostSplitUp : null));
				info.AddValue("_budgetOtherCrewCostScope", (!this.MarkedForDeletion ? _budgetOtherCrewCostScope : null));
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion ? _crewPayScaleItemName : null));
			}
			// Base serialization runs last and in both modes. It writes the fields and the
			// remaining state.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetCrwGenericNodeCostRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares by the foreign key value on this entity. A null AccId gives a
			// filter comparing with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ChartHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetBudgetOption' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The budget option is matched on its BudId against this entity's BgcBudId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BgcBudId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetChartTemplateCostSplitUp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.BgcCtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetOtherCrewCostScope' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetOtherCrewCostScope()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetOtherCrewCostScopeFields.ScoId, null, ComparisonOperator.Equal, this.BgcScoId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPayScaleItemName' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwGenericNodeCostEntityFactory));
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetOtherCrewCostScope", _budgetOtherCrewCostScope);
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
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
			// Every field gets its own empty table. This list must match the field names in the
			// fields object for lookups by name to succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcBudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcCtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcScoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcTotalCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BgcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching removes the property-changed handler and the relation sync. The foreign
			// key field is reset only when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity(_accountMaster, new PropertyChangedEventHandler(OnAccountMasterPropertyChanged), "AccountMaster", StaticBudgetCrwGenericNodeCostRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetCrwGenericNodeCosts", resetFKFields, new int[] { (int)BudgetCrwGenericNodeCostFieldIndex.AccId });
			// The reference is cleared after the framework call, because that call needs the old
			// instance to unhook from.
			_accountMaster = null;
		}

		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so it does not unhook and rehook
			// handlers. A different instance first detaches the old one, which also resets the
			// foreign key field.
			if(_accountMaster != relatedEntity)
			{
				// The true arguments tell the previous related entity to drop this one and reset
				// the account foreign key field before the new entity is attached.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_accountMaster, new PropertyChangedEventHandler(OnAccountMasterPropertyChanged), "AccountMaster", StaticBudgetCrwGenericNodeCostRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAccountMasterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _chartHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChartHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_chartHeader, new PropertyChangedEventHandler(OnChartHeaderPropertyChanged), "ChartHeader", StaticBudgetCrwGenericNodeCostRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetCrwGenericNodeCosts", resetFKFields, new int[] { (int)BudgetCrwGenericNodeCostFieldIndex.ChhId });
			_chartHeader = null;
		}

		/// <summary> setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			if(_chartHeader != relatedEntity)
			{
				DesetupSyncChartHeader(true, true);
				_chartHeader = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_chartHeader, new PropertyChangedEventHandler(OnChartHeaderPropertyChanged), "ChartHeader", StaticBudgetCrwGenericNodeCostRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnChartHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_budgetBudgetOption, new PropertyChangedEventHandler(OnBudgetBudgetOptionPropertyChanged), "BudgetBudgetOption", StaticBudgetCrwGenericNodeCostRelations.BudgetBudgetOptionEntityUsingBgcBudIdStatic, true, signalRelatedEntity, "BudgetCrwGenericNodeCosts", resetFKFields, new int[] { (int)BudgetCrwGenericNodeCostFieldIndex.BgcBudId });
			_budgetBudgetOption = null;
		}

		/// <summary> setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOption != relatedEntity)
			{
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_budgetBudgetOption, new PropertyChangedEventHandler(OnBudgetBudgetOptionPropertyChanged), "BudgetBudgetOption", StaticBudgetCrwGenericNodeCostRelations.BudgetBudgetOptionEntityUsingBgcBudIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetBudgetOptionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler(OnBudgetChartTemplateCostSplitUpPropertyChanged), "BudgetChartTemplateCostSplitUp", StaticBudgetCrwGenericNodeCostRelations.BudgetChartTemplateCostSplitUpEntityUsingBgcCtsIdStatic, true, signalRelatedEntity, "BudgetCrwGenericNodeCosts", resetFKFields, new int[] { (int)BudgetCrwGenericNodeCostFieldIndex.BgcCtsId });
			_budgetChartTemplateCostSplitUp = null;
		}

		/// <summary> setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp != relatedEntity)
			{
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler(OnBudgetChartTemplateCostSplitUpPropertyChanged), "BudgetChartTemplateCostSplitUp", StaticBudgetCrwGenericNodeCostRelations.BudgetChartTemplateCostSplitUpEntityUsingBgcCtsIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _budgetOtherCrewCostScope</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetOtherCrewCostScope(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_budgetOtherCrewCostScope, new PropertyChangedEventHandler(OnBudgetOtherCrewCostScopePropertyChanged), "BudgetOtherCrewCostScope", StaticBudgetCrwGenericNodeCostRelations.BudgetOtherCrewCostScopeEntityUsingBgcScoIdStatic, true, signalRelatedEntity, "BudgetCrwGenericNodeCosts", resetFKFields, new int[] { (int)BudgetCrwGenericNodeCostFieldIndex.BgcScoId });
			_budgetOtherCrewCostScope = null;
		}

		/// <summary> setups the sync logic for member _budgetOtherCrewCostScope</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetOtherCrewCostScope(IEntityCore relatedEntity)
		{
			if(_budgetOtherCrewCostScope != relatedEntity)
			{
				DesetupSyncBudgetOtherCrewCostScope(true, true);
				_budgetOtherCrewCostScope = (BudgetOtherCrewCostScopeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_budgetOtherCrewCostScope, new PropertyChangedEventHandler(OnBudgetOtherCrewCostScopePropertyChanged), "BudgetOtherCrewCostScope", StaticBudgetCrwGenericNodeCostRelations.BudgetOtherCrewCostScopeEntityUsingBgcScoIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetOtherCrewCostScopePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewPayScaleItemName, new PropertyChangedEventHandler(OnCrewPayScaleItemNamePropertyChanged), "CrewPayScaleItemName", StaticBudgetCrwGenericNodeCostRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "BudgetCrwGenericNodeCosts", resetFKFields, new int[] { (int)BudgetCrwGenericNodeCostFieldIndex.PsnId });
			_crewPayScaleItemName = null;
		}

		/// <summary> setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			if(_crewPayScaleItemName != relatedEntity)
			{
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewPayScaleItemName, new PropertyChangedEventHandler(OnCrewPayScaleItemNamePropertyChanged), "CrewPayScaleItemName", StaticBudgetCrwGenericNodeCostRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetCrwGenericNodeCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as it is. Otherwise a fresh set is created, as for
			// a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after fields and validator are in place, so injected
			// members can use them.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetCrwGenericNodeCostRelations Relations
		{
			// A new relations object is built on each access.
			get { return new BudgetCrwGenericNodeCostRelations(); }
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
			// Indexing element 0 is safe because GetRelationsForField always adds one relation for
			// each of the six names used here. An unknown name returns an empty collection, and
			// indexing it would throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ChartHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathChartHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetBudgetOption' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetChartTemplateCostSplitUp' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BudgetOtherCrewCostScope' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetOtherCrewCostScope
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetOtherCrewCostScopeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetOtherCrewCostScope")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetOtherCrewCostScopeEntity, 0, null, null, null, null, "BudgetOtherCrewCostScope", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", RelationType.ManyToOne); }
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

		/// <summary> The AccId property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String AccId
		{
			// Reading a string field can return null when no value is set.
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.AccId, value); }
		}

		/// <summary> The BgcBudId property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String BgcBudId
		{
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcBudId, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcBudId, value); }
		}

		/// <summary> The BgcCost property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual Nullable<System.Decimal> BgcCost
		{
			// The true flag passed for the string fields is false here, so an unset value comes
			// back as null rather than a default.
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcCost, false); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcCost, value); }
		}

		/// <summary> The BgcCreatedBy property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String BgcCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcCreatedBy, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcCreatedBy, value); }
		}

		/// <summary> The BgcCreatedOn property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual Nullable<System.DateTime> BgcCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcCreatedOn, false); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcCreatedOn, value); }
		}

		/// <summary> The BgcCtsId property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String BgcCtsId
		{
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcCtsId, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcCtsId, value); }
		}

		/// <summary> The BgcId property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String BgcId
		{
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcId, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcId, value); }
		}

		/// <summary> The BgcQuantity property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual Nullable<System.Int32> BgcQuantity
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcQuantity, false); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcQuantity, value); }
		}

		/// <summary> The BgcRemarks property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String BgcRemarks
		{
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcRemarks, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcRemarks, value); }
		}

		/// <summary> The BgcScoId property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String BgcScoId
		{
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcScoId, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcScoId, value); }
		}

		/// <summary> The BgcSortOrder property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual Nullable<System.Decimal> BgcSortOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcSortOrder, false); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcSortOrder, value); }
		}

		/// <summary> The BgcTotalCost property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual Nullable<System.Decimal> BgcTotalCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcTotalCost, false); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcTotalCost, value); }
		}

		/// <summary> The BgcUpdatedBy property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String BgcUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedBy, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedBy, value); }
		}

		/// <summary> The BgcUpdatedOn property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual Nullable<System.DateTime> BgcUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedOn, false); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedOn, value); }
		}

		/// <summary> The ChhId property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.ChhId, value); }
		}

		/// <summary> The IsActive property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual Nullable<System.Boolean> IsActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.IsActive, false); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.IsActive, value); }
		}

		/// <summary> The PsnId property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.PsnId, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.PsnId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetCrwGenericNodeCost</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid, so the cast needs a stored value.
			get { return (System.Guid)GetValue((int)BudgetCrwGenericNodeCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetCrwGenericNodeCostFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// While deserializing, only local sync is set up. The navigator path, which would
				// also update the other side's collection, is skipped until the object graph is
				// complete.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Outside deserialization, the framework updates both this reference and the
					// matching side of the relation, so the related entity's collection is kept in
					// step.
					SetSingleRelatedEntityNavigator(value, "BudgetCrwGenericNodeCosts", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual ChartHeaderEntity ChartHeader
		{
			get { return _chartHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncChartHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwGenericNodeCosts", "ChartHeader", _chartHeader, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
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
					SetSingleRelatedEntityNavigator(value, "BudgetCrwGenericNodeCosts", "BudgetBudgetOption", _budgetBudgetOption, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwGenericNodeCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetOtherCrewCostScopeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual BudgetOtherCrewCostScopeEntity BudgetOtherCrewCostScope
		{
			get { return _budgetOtherCrewCostScope; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetOtherCrewCostScope(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwGenericNodeCosts", "BudgetOtherCrewCostScope", _budgetOtherCrewCostScope, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetCrwGenericNodeCosts", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when validity actually flips. Repeated validations that
				// give the same result stay silent.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and records any field errors.</summary>
		/// <returns>true if no field errors are present.</returns>
		public bool ValidateThis()
		{
			// With no rules registered, this loop does nothing, and the result depends only on
			// errors already recorded on the entity.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				// A rule that returns null or an empty string passes. Any other text is stored as
				// that field's error message.
				if(!string.IsNullOrEmpty(result))
				{
					// The rule's key is used as the field name, so it must match a field name for
					// the error to attach to the right field.
					this.SetEntityFieldError(rule.Key, result, false);
					// Raising a change notification for the field lets bound views pick up the new
					// error text.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is decided from every field error stored on the entity, not only from the
			// rules run in this call. A null error dictionary counts as no errors.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created/updated by and on fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator, so one must be registered
			// before any save where auditing is not bypassed.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are matched by the ending of their names, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. On later saves they
				// keep the values first written.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// The current user is looked up again for each check and each assignment.
						// When the user id is null, the By fields are left as they were rather
						// than cleared.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// The timestamp is local server time, not UTC. Each stamp reads the clock
						// separately, so CreatedOn and UpdatedOn can differ by a tiny amount on
						// the same save.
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

		/// <summary>Sets the audit fields, validates the entity and generates a string primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				// The audit fields are stamped on every save, not only the first. Setting
				// ByPassAutoAuditing leaves all four audit fields exactly as the caller set them.
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so any rule that checks those
			// fields sees the values that will actually be written.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The message lists each recorded field error on its own line. If the error
				// dictionary is null, the message ends after the header text. The entity is passed
				// along so a handler can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// This step runs only after validation has passed, because a failed validation throws
			// above. An invalid entity therefore never draws a key from the generator.
			if(this.IsNew)
			{
				// Key generation applies only to a single-column key. A composite key, or a key of
				// any type other than string, is left for the caller to fill in.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key is generated only when the single string key is still null. A key
						// the caller set beforehand, including an empty string, is kept as it is,
						// and the generator is never asked for one.
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key generator is resolved from the service locator only when a
							// key is actually needed.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes ahead with whatever the database does for a null key.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Records an error for the given field and raises its property changed notification.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error for any field name and raises its change notification. The
			// error stays and counts against the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
