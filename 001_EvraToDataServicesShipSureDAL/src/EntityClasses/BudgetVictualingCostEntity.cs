using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetVictualingCost'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetVictualingCostEntity : CommonEntityBase
	{
		/// <summary>
		/// Rules keyed by field name; each returns an error message, or null or empty when the
		/// field passes. ValidateThis runs every rule. The constructors add none, so with no
		/// entries added elsewhere validation passes unless field errors are already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string,Func<string>>();
		private AccountMasterEntity _accountMaster;
		private ChartHeaderEntity _chartHeader;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetCrwcomplementEntity _budgetCrwcomplement;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
        private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Field name to its own custom-property map. Built once in the static constructor and
		/// shared by every instance, so it must be treated as read-only at runtime.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Cached result of the last ValidateThis call. It starts false, so IsValidEntity reads
		/// false until validation has run at least once.
		/// </summary>
		private bool _isValid;
		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="BudgetVictualingCostEntity"/> class.
		/// </summary>
		public BudgetVictualingCostEntity():base("BudgetVictualingCostEntity")
		{
			// A new entity gets fresh fields from CreateFields because none are passed in, and it
			// has no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Entity Fetch.</remarks>
		public BudgetVictualingCostEntity(IEntityFields2 fields):base("BudgetVictualingCostEntity")
		{
			// Used when fetching: the fetched fields object becomes this entity's fields, so no
			// empty field set is created.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this BudgetVictualingCostEntity</param>
		public BudgetVictualingCostEntity(IValidator validator):base("BudgetVictualingCostEntity"){
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vicId">PK value for BudgetVictualingCost which data should be fetched into this BudgetVictualingCost object</param>
		public BudgetVictualingCostEntity(System.String vicId):base("BudgetVictualingCostEntity"){
			// Fields must exist before VicId is set. Setting it first would have nowhere to store
			// the key value.
			InitClassEmpty(null, null);
			this.VicId = vicId;
		}

		/// <summary> CTor</summary>
		/// <param name="vicId">PK value for BudgetVictualingCost which data should be fetched into this BudgetVictualingCost object</param>
		/// <param name="validator">The custom validator object for this BudgetVictualingCostEntity</param>
		public BudgetVictualingCostEntity(System.String vicId, IValidator validator):base("BudgetVictualingCostEntity")
		{
			// Initialise with the validator first, then set the key, so the key write goes into
			// the newly created fields.
			InitClassEmpty(validator, null);
			this.VicId = vicId;
		}
					
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetVictualingCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly field initialisers do not run on this deserialization path, so the rule map
			// is rebuilt here. Without it ValidateThis would iterate a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written (see GetObjectData), so there is
			// nothing to read back and this whole block is skipped.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each related entity that is restored gets an AfterSave handler again. Event
				// handlers are not serialized, so without this the link would stop reacting to
				// saves of the related entity.
				this._accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(this._accountMaster != null)
				{
					this._accountMaster.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(this._chartHeader != null)
				{
					this._chartHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(this._budgetBudgetOption != null)
				{
					this._budgetBudgetOption.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(this._budgetChartTemplateCostSplitUp != null)
				{
					this._budgetChartTemplateCostSplitUp.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._budgetCrwcomplement = (BudgetCrwcomplementEntity)info.GetValue("_budgetCrwcomplement", typeof(BudgetCrwcomplementEntity));
				if(this._budgetCrwcomplement != null)
				{
					this._budgetCrwcomplement.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(this._crewPayScaleItemName != null)
				{
					this._crewPayScaleItemName.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related references have been restored, so the base can rebuild
				// field information using the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		#endregion

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        static BudgetVictualingCostEntity()
		{
			// Runs once per type, before any instance exists, so the shared custom-property maps
			// are always present.
			SetupCustomPropertyHashtables();
		}
		
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field gets an empty map of its own. They are never one shared instance, so
			// later additions stay per field.
			Dictionary<string, string> fieldHashtable;
			// Custom Property Hashtables for Field AccId
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the entity's field names exactly. Duplicate keys would make Add
			// throw inside the static constructor, which would make the type unusable.
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			// Custom Property Hashtables for Field BccId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BccId", fieldHashtable);
			// Custom Property Hashtables for Field BudId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			// Custom Property Hashtables for Field ChhId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			// Custom Property Hashtables for Field CtsId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			// Custom Property Hashtables for Field Isactive
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Isactive", fieldHashtable);
			// Custom Property Hashtables for Field PsnId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			// Custom Property Hashtables for Field Rowguid
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			// Custom Property Hashtables for Field VicAdditionalCrew
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicAdditionalCrew", fieldHashtable);
			// Custom Property Hashtables for Field VicCreatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicCreatedBy", fieldHashtable);
			// Custom Property Hashtables for Field VicCreatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicCreatedOn", fieldHashtable);
			// Custom Property Hashtables for Field VicId
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicId", fieldHashtable);
			// Custom Property Hashtables for Field VicItemType
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicItemType", fieldHashtable);
			// Custom Property Hashtables for Field VicOverlap
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicOverlap", fieldHashtable);
			// Custom Property Hashtables for Field VicRate
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicRate", fieldHashtable);
			// Custom Property Hashtables for Field VicRemarks
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicRemarks", fieldHashtable);
			// Custom Property Hashtables for Field VicSortOrder
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicSortOrder", fieldHashtable);
			// Custom Property Hashtables for Field VicTotal
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicTotal", fieldHashtable);
			// Custom Property Hashtables for Field VicUpdatedBy
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicUpdatedBy", fieldHashtable);
			// Custom Property Hashtables for Field VicUpdatedOn
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VicUpdatedOn", fieldHashtable);
        }

		#endregion
		
		#region Custom Methods

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recognized, the createdFromOneToOne bool is ignored. Otherwise the relation is
		/// one 2 one and the related entity will be set using the related entity's property of the name specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by DataAccessAdapter to set the AccountMaster property, so do not remove this method</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Each case name must match the navigator property names and the strings used in
			// GetRelationsForField, MemberNames and GetRelatedData. A renamed case silently falls
			// through to the default.
			switch(propertyName) 
			{
				case "AccountMaster": AccountMaster = (AccountMasterEntity)entity; break;
				case "ChartHeader": ChartHeader = (ChartHeaderEntity)entity; break;
				case "BudgetBudgetOption": BudgetBudgetOption = (BudgetBudgetOptionEntity)entity; break;
				case "BudgetChartTemplateCostSplitUp": BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity; break;
				case "BudgetCrwcomplement": BudgetCrwcomplement = (BudgetCrwcomplementEntity)entity; break;
				case "CrewPayScaleItemName": CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity; break;
				default:
					// Names not handled here are passed to the partial hook instead of being
					// ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary> Gets the relations collection for the referenced field fieldName</summary>
		/// <param name="fieldName">FieldName of field to retrieve the RelationCollection for</param>
		/// <remarks>Used by DataAccessAdapter</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Forwards to the static lookup so that instance callers and prefetch paths resolve
			// relations in the same way.
			return BudgetVictualingCostEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for the referenced field fieldName</summary>
		/// <param name="fieldName">FieldName of field to retrieve the RelationCollection for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than null. Prefetch paths
			// index element [0], so they depend on their names matching a case below.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(BudgetVictualingCostEntity.Relations.AccountMasterEntityUsingAccId);
					break;
				case "ChartHeader":
					toReturn.Add(BudgetVictualingCostEntity.Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(BudgetVictualingCostEntity.Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(BudgetVictualingCostEntity.Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetCrwcomplement":
					toReturn.Add(BudgetVictualingCostEntity.Relations.BudgetCrwcomplementEntityUsingBccId);
					break;
				case "CrewPayScaleItemName":
					toReturn.Add(BudgetVictualingCostEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if for the passed in propertyName a one-way is required. If propertyname is null, it checks
		/// all properties of type EntityBase or EntityCollection, otherwise only the specified propertyname.</summary>
		/// <param name="propertyName">Name of the property which is going to be checked or null is all EntityBase or EntityCollection properties have to be checked</param>
		/// <returns>true if one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the answer comes entirely
			// from the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field breaks the link to the related object it referred to.
			// The first argument signals the related side; the second leaves the FK value just
			// written as it is.
			switch((BudgetVictualingCostFieldIndex)fieldIndex)
			{
				case BudgetVictualingCostFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetVictualingCostFieldIndex.BccId:
					DesetupSyncBudgetCrwcomplement(true, false);
					break;
				case BudgetVictualingCostFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetVictualingCostFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case BudgetVictualingCostFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				case BudgetVictualingCostFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the related entity of.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Attaches the given object as the related entity for the named navigator. Unknown
			// names are ignored.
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
				case "BudgetCrwcomplement":
					SetupSyncBudgetCrwcomplement(relatedEntity);
					break;
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to unset the relation for.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity after unset.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Clearing the link also resets the FK field; the related side is not signalled again
			// because it started the unset.
			switch(fieldName) 
			{
				case "AccountMaster":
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
				case "BudgetCrwcomplement":
					DesetupSyncBudgetCrwcomplement(false, true);
					break;
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity references. Only one to one relations are returned.</summary>
		/// <returns>List with entities this entity depends on using a one-to-one relation. List is empty if there are no such dependencies.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty list: this entity has no one-to-one relations.
			List<IEntity2> toReturn = new List<IEntity2>();
			// this entity doesn't depend on any entities through a 1:1 relation. Return empty list.
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which have to be saved first because this entity depends on them (it has a FK to them which is not 1:1). Only M:1 related entities are returned,
		/// for example for an Order instance, the Customer it refers to is returned, if available. </summary>
		/// <returns>Null if not available, or a vector of references to entities which have to be saved first</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Many-to-one parents the adapter saves before this entity, so that their keys exist
			// when this row's foreign keys are written. Only parents that are loaded are included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_chartHeader!=null)
			{
				toReturn.Add(_chartHeader);
			}
			if(_budgetBudgetOption!=null)
			{
				toReturn.Add(_budgetBudgetOption);
			}
			if(_budgetChartTemplateCostSplitUp!=null)
			{
				toReturn.Add(_budgetChartTemplateCostSplitUp);
			}
			if(_budgetCrwcomplement!=null)
			{
				toReturn.Add(_budgetCrwcomplement);
			}
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No one-to-many collections hang off this entity, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode related entities are left out entirely, and the deserialization
			// constructor matches this by skipping them as well.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An entity marked for deletion serializes its parents as null, so the deleted row
				// does not carry its graph along with it.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetCrwcomplement", (!this.MarkedForDeletion?_budgetCrwcomplement:null));
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
			}
			// Written after the fields above; the base adds the entity's own data.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetVictualingCostEntity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Creates a new relations object on every call. Nothing is cached here.
			return new BudgetVictualingCostRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetVictualingCostEntityFactory));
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
			toReturn.Add("BudgetCrwcomplement", _budgetCrwcomplement);
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			return toReturn;
		}
		
		#endregion
		
		#region CustomEntity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#endregion

		#region Included Code

		#endregion
	}
}
