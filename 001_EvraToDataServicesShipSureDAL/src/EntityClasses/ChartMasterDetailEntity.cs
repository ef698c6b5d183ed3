using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartMasterDetail'.<br/><br/></summary>
	[Serializable]
	public class ChartMasterDetailEntity : CommonEntityBase
	{
		private ChartMasterHeaderEntity _chartMasterHeader;
		private DepreciationTypeEntity _depreciationType;
		private CurrencyEntity _currency;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		#region Static CTor for setting up custom property hashtables.

		/// <summary>Static CTor for setting up custom property hashashes. Is executed before any instance of this entity class is started, but the construction is thread-safe.</summary>
		static ChartMasterDetailEntity()
		{
			// The per-field tables are built once per type. Every instance shares them through
			// CustomPropertiesOfType and FieldsCustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary> CTor</summary>
		public ChartMasterDetailEntity()
			: base("ChartMasterDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios. When an entity is in an inheritance hierarchy, it is necessary
		/// to pass a fields object to its supertype in the hierarchy, so that the entity fields functionality realized in the root entity
		/// can operate on the proper fields collection, which is constructed by the subtype. For example, when contructing an instance of
		/// EmployeeEntity which is in a type-subtype hierarchy under PersonEntity, this constructor should be called by the constructor of EmployeeEntity,
		/// passing the fields object of the EmployeeEntity instance</remarks>
		public ChartMasterDetailEntity(IEntityFields2 fields)
			: base("ChartMasterDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ChartMasterDetailEntity</param>
		public ChartMasterDetailEntity(IValidator validator)
			: base("ChartMasterDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cmdId">PK value for ChartMasterDetail which data should be fetched into this ChartMasterDetail object</param>
		public ChartMasterDetailEntity(System.String cmdId)
			: base("ChartMasterDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares the entity for a fetch or an update by key. The
			// constructor itself reads nothing from the database.
			this.CmdId = cmdId;
		}

		/// <summary> CTor</summary>
		/// <param name="cmdId">PK value for ChartMasterDetail which data should be fetched into this ChartMasterDetail object</param>
		/// <param name="validator">The custom validator object for this ChartMasterDetailEntity</param>
		public ChartMasterDetailEntity(System.String cmdId, IValidator validator)
			: base("ChartMasterDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CmdId = cmdId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization action.</param>
		/// <remarks>Used for deserialization of this entity.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChartMasterDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Gives a deserialized entity its own empty rule set, so ValidateThis does not iterate
			// a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization optimization the related entities are not written by
			// GetObjectData. Reading them here would fail, so both sides must use the same
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._chartMasterHeader = (ChartMasterHeaderEntity)info.GetValue("_chartMasterHeader", typeof(ChartMasterHeaderEntity));
				if(this._chartMasterHeader!=null)
				{
					// Resubscribes to the related entity's AfterSave. A deserialized copy still
					// hears when its header is saved, as a freshly linked one would.
					this._chartMasterHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._depreciationType = (DepreciationTypeEntity)info.GetValue("_depreciationType", typeof(DepreciationTypeEntity));
				if(this._depreciationType!=null)
				{
					this._depreciationType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(this._currency!=null)
				{
					this._currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
		
				// Runs only in the non-fast path, after the related references are restored, so
				// the fixup sees them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Determines which 'object is dirty' to sync when doing a desync setup based on the passed in fieldIndex. Used by derived classes as well.</summary>
		/// <param name="fieldIndex">Index of the field which triggers the resync of other 'dirty' objects.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Called when a foreign key field is set directly. The stale related object is dropped
			// and the old one is signalled, but the FK is not reset, because it already holds the
			// new value.
			switch((ChartMasterDetailFieldIndex)fieldIndex)
			{
				case ChartMasterDetailFieldIndex.CmdDeprecType:
					DesetupSyncDepreciationType(true, false);
					break;
				case ChartMasterDetailFieldIndex.CmhId:
					DesetupSyncChartMasterHeader(true, false);
					break;
				case ChartMasterDetailFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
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
				case "ChartMasterHeader":
					this.ChartMasterHeader = (ChartMasterHeaderEntity)entity;
					break;
				case "DepreciationType":
					this.DepreciationType = (DepreciationTypeEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The relations collection.</returns>
		/// <remarks>Used by Linq. Only consider relations for N:1 relations.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. Static method to support GetRelationsForFieldOfType().</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The relations collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// Unknown field names yield an empty collection, not an error.
			switch(fieldName)
			{
				case "ChartMasterHeader":
					relations.Add(ChartMasterDetailEntity.Relations.ChartMasterHeaderEntityUsingCmhId);
					break;
				case "DepreciationType":
					relations.Add(ChartMasterDetailEntity.Relations.DepreciationTypeEntityUsingCmdDeprecType);
					break;
				case "Currency":
					relations.Add(ChartMasterDetailEntity.Relations.CurrencyEntityUsingCurId);
					break;
				default:
					break;
			}

			return relations;
		}


		/// <summary>Checks the relations this entity has with other entities marked as not removed which have a Many-to-One relationship to this entity and throws an exception if any relation is found.
		/// This means that this entity is still referenced by another entity in a many-to-one relation. Used by delete logic and IsDependent routine.</summary>
		/// <remarks>Implemented by derived class to test all types it could be related to. E.g. OrderEntity could be related to multiple entities (e.g. customer, employee).
		/// Should call base class if it was not called for all well-known relationships to perform this logic for all other many-to-one relations</remarks>
		/// <returns>
		/// True if a referential constraint was detected for this entity, false otherwise.
		/// </returns>
		/// <exception cref="ORMDependentEntityException">When an entity is marked for deletion and should not have been.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundReferences = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// No one-way relations are declared for this entity, so the result comes from the base
			// check alone.
			return numberOfFoundReferences > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Performs the setup required to synchronize with a related entity specified using either its Id (adapter) or object reference (presenter/objectclient) </summary>
		/// <param name="relatedEntity">Related entity to synchronize with</param>
		/// <param name="fieldName">Fieldname which points to the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ChartMasterHeader":
					SetupSyncChartMasterHeader(relatedEntity);
					break;
				case "DepreciationType":
					SetupSyncDepreciationType(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets this entities relation with the entity which is mapped onto the field specified, resetting foreign key fields as well and, if requested, signals the unset action to the related entity.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, which is the default, the unset action will be signalled to the related entity as well, otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaching through the relation resets the matching FK field to keep it consistent.
			// The related entity is not signalled and signalRelatedEntityManyToOne is not
			// consulted.
			switch(fieldName)
			{
				case "ChartMasterHeader":
					DesetupSyncChartMasterHeader(false, true);
					break;
				case "DepreciationType":
					DesetupSyncDepreciationType(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity has a DependentRelation with. If this entity is depending on an entity of that entity, that entity is NOT in this list.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a DependentRelation with, where the entity this entity has the dependency on is depending on this entity</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the linked many-to-one parents are returned, so the save logic can process them
			// before this row. Null links are skipped.
			if(_chartMasterHeader!=null)
			{
				toReturn.Add(_chartMasterHeader);
			}
			if(_depreciationType!=null)
			{
				toReturn.Add(_depreciationType);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are stored as member variables in this entity. </summary>
		/// <returns>List with references to all the member entity collections in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless the entity is marked for deletion.</summary>
		/// <param name="info">The info object to serialize into.</param>
		/// <param name="context">The context for the serialization action.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities. The
				// receiver gets no object graph for rows about to be removed.
				info.AddValue("_chartMasterHeader", (!this.MarkedForDeletion ? _chartMasterHeader : null));
				info.AddValue("_depreciationType", (!this.MarkedForDeletion ? _depreciationType : null));
				info.AddValue("_currency", (!this.MarkedForDeletion ? _currency : null));
			}
			// The base call comes after the related values are added, and runs for both
			// serialization modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ChartMasterDetailRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Use this method in combination with prefetch paths, as this method will supply you with the most effective predicate expression to use for fetching this entity</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoChartMasterHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the header table on this entity's CmhId FK value as it is now. Fetch after
			// the FK is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartMasterHeaderFields.CmhId, null, ComparisonOperator.Equal, this.CmhId));

			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Use this method in combination with prefetch paths, as this method will supply you with the most effective predicate expression to use for fetching this entity</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoDepreciationType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The depreciation type is matched on its DprId against this entity's CmdDeprecType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepreciationTypeFields.DprId, null, ComparisonOperator.Equal, this.CmdDeprecType));

			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		/// <remarks>Use this method in combination with prefetch paths, as this method will supply you with the most effective predicate expression to use for fetching this entity</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters currencies on this entity's CurId FK value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));

			return bucket;
		}

		/// <summary>Creates the IEntityFactory implementation for this type. </summary>
		/// <returns>The entity factory for the entity represented by this class.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ChartMasterDetailEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the queue specified. Used by derived entities</summary>
		/// <remarks>Called by GetDependentObjectsFromMemberEntityFields</remarks>
		/// <param name="collectionsQueue">the queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collection elements of this entity and adds them to the queue specified, for the member collections available in this object. Used by derived entities</summary>
		/// <remarks>Called by GetDependentObjectsFromMemberEntityFields</remarks>
		/// <param name="collectionsQueue">The queue with collections to enqueue entities into</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines if this entity has any populated member entity collections, for collections we're interested in deleting. Used by derived entities</summary>
		/// <remarks>Called by DetermineIfEntityIsRequiredToBeProcessed</remarks>
		/// <returns>true if this entity has any populated member entity collection</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member collections queue and fills it with the needed IEntityCollection2 instances. Base method adds only the IEntityCollection2 instances for the PK->FK relations, derived entities might need to extend this.</summary>
		/// <param name="collectionsQueue">the queue to add member collections into</param>
		/// <param name="requiredQueue">Queue of bools with required flags so processing the queues goes right in the dependency handling methods</param>
		/// <remarks>
		/// Called by the dependent object handling methods.
		/// </remarks>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data.</summary>
		/// <returns>Dictionary with per name the related referenced data element.</returns>
		protected override Dictionary<string,object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Keys match the navigator property names. Unset links are included with null values.
			toReturn.Add("ChartMasterHeader", _chartMasterHeader);
			toReturn.Add("DepreciationType", _depreciationType);
			toReturn.Add("Currency", _currency);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook sees
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes all collections and member variables in this instance with empty values.</summary>
		/// <param name="validator">The validator object for this ChartMasterDetailEntity</param>
		/// <param name="fields">The fields object to set for this entity. Mainly for use in Inheritance structures. If not specified, the fields object is created using CreateFields()</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object from a subtype is used as is; otherwise this type creates its own.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

	
			OnInitialized();
		}

		///<summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets an empty table. Lookups by any field name succeed and return no
			// properties, rather than failing with a missing key.
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAccOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAccReportLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAccReportSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAltRevalAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAux", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAuxClaims", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAuxgen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAuxgen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAuxNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAuxRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAuxSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdBank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdBudget", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdBudgetSuff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdBudNode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdCalcType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdCrewAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdCurrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdDebtorsAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdDeprecAccumAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdDeprecChgAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdDeprecRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdDeprecType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdDescRep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdExcptCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdFixedAsset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdInactive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdIntercompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdOtherBudNode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdPo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdPosting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdRechargeable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdRevalEx", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdSalesInvAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdSname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdSpare3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdSpare4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdTcharter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdVesSubAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmdVoyAccGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtalteFen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Desyncs the former set ChartMasterHeader and clears the references needed. </summary>
		/// <param name="signalRelatedEntity">if set to true it will mark the former set ChartMasterHeader as modified, otherwise not</param>
		/// <param name="resetFKFields">if set to true it also resets the foreign key fields which refered to the removed entity</param>
		private void DesetupSyncChartMasterHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_chartMasterHeader, new PropertyChangedEventHandler( OnChartMasterHeaderPropertyChanged ), "ChartMasterHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartMasterDetailRelations.ChartMasterHeaderEntityUsingCmhIdStatic, true, signalRelatedEntity, "ChartMasterDetails", resetFKFields, new int[] { (int)ChartMasterDetailFieldIndex.CmhId } );
			// The reference is cleared after the base call, because that call needs the old
			// instance to unhook its event handler.
			_chartMasterHeader = null;
		}
	
		/// <summary>Sets the Entity (field CmhId) of the related entity Entity to 'relatedEntity'. The current pointer to Entity is overwritten with the new relatedEntity object. If relatedEntity
		/// is null the related entity is still unset.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		private void SetupSyncChartMasterHeader(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old entity would be
			// desynced and its FK reset only to be set back.
			if(_chartMasterHeader==relatedEntity)
			{
				return;
			}
			// The previous related entity is detached first, which signals it and resets CmhId.
			// Then the new one is attached, which copies its key into CmhId. Passing null leaves
			// the relation unset with the FK reset.
			DesetupSyncChartMasterHeader(true, true);
			_chartMasterHeader = (ChartMasterHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _chartMasterHeader, new PropertyChangedEventHandler( OnChartMasterHeaderPropertyChanged ), "ChartMasterHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartMasterDetailRelations.ChartMasterHeaderEntityUsingCmhIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for the PropertyChanged event on the entity type mapped onto the related field in this entity</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">Event data</param>
		private void OnChartMasterHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desyncs the former set DepreciationType and clears the references needed. </summary>
		/// <param name="signalRelatedEntity">if set to true it will mark the former set DepreciationType as modified, otherwise not</param>
		/// <param name="resetFKFields">if set to true it also resets the foreign key fields which refered to the removed entity</param>
		private void DesetupSyncDepreciationType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_depreciationType, new PropertyChangedEventHandler( OnDepreciationTypePropertyChanged ), "DepreciationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartMasterDetailRelations.DepreciationTypeEntityUsingCmdDeprecTypeStatic, true, signalRelatedEntity, "ChartMasterDetails", resetFKFields, new int[] { (int)ChartMasterDetailFieldIndex.CmdDeprecType } );
			// The reference is cleared after the base call, because that call needs the old
			// instance to unhook its event handler.
			_depreciationType = null;
		}
	
		/// <summary>Sets the Entity (field CmdDeprecType) of the related entity Entity to 'relatedEntity'. The current pointer to Entity is overwritten with the new relatedEntity object. If relatedEntity
		/// is null the related entity is still unset.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		private void SetupSyncDepreciationType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so CmdDeprecType is not reset and
			// re-set.
			if(_depreciationType==relatedEntity)
			{
				return;
			}
			// Detaches the previous depreciation type first, resetting CmdDeprecType, then links
			// the new one and syncs its key into the field.
			DesetupSyncDepreciationType(true, true);
			_depreciationType = (DepreciationTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _depreciationType, new PropertyChangedEventHandler( OnDepreciationTypePropertyChanged ), "DepreciationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartMasterDetailRelations.DepreciationTypeEntityUsingCmdDeprecTypeStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for the PropertyChanged event on the entity type mapped onto the related field in this entity</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">Event data</param>
		private void OnDepreciationTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desyncs the former set Currency and clears the references needed. </summary>
		/// <param name="signalRelatedEntity">if set to true it will mark the former set Currency as modified, otherwise not</param>
		/// <param name="resetFKFields">if set to true it also resets the foreign key fields which refered to the removed entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartMasterDetailRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "ChartMasterDetails", resetFKFields, new int[] { (int)ChartMasterDetailFieldIndex.CurId } );
			// The reference is cleared after the base call, because that call needs the old
			// instance to unhook its event handler.
			_currency = null;
		}
	
		/// <summary>Sets the Entity (field CurId) of the related entity Entity to 'relatedEntity'. The current pointer to Entity is overwritten with the new relatedEntity object. If relatedEntity
		/// is null the related entity is still unset.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so CurId is not reset and re-set.
			if(_currency==relatedEntity)
			{
				return;
			}
			// Detaches the previous currency first, resetting CurId, then links the new one and
			// syncs its key into the field.
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartMasterDetailRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for the PropertyChanged event on the entity type mapped onto the related field in this entity</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">Event data</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Gets the relations for this entity.</summary>
		public static ChartMasterDetailRelations Relations
		{
			// A new relations object is built on every access, so callers may not rely on
			// reference identity between calls.
			get	{ return new ChartMasterDetailRelations(); }
		}

		/// <summary>Stores the custom properties for the available entity fields.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ChartMasterHeader' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartMasterHeader
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "ChartMasterHeader". An unknown name would return an empty collection and throw
			// here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartMasterHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartMasterHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterHeaderEntity, 0, null, null, null, null, "ChartMasterHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DepreciationType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDepreciationType
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "DepreciationType".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepreciationTypeEntityFactory))), (IEntityRelation)GetRelationsForField("DepreciationType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepreciationTypeEntity, 0, null, null, null, null, "DepreciationType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Currency' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "Currency".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the custom properties hashtable for this type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ChartMasterDetailEntity.CustomProperties; }
		}

		/// <summary>Stores the custom properties per available entity field for this entity and per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties hashtable per field for this type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ChartMasterDetailEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the actual value stored in field AccId. </summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.AccId, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.AccId, value);}
		}

		/// <summary>Gets / sets the actual value stored in field BdpId. </summary>
		public virtual System.String BdpId
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.BdpId, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.BdpId, value);}
		}

		/// <summary>Gets / sets the actual value stored in field CmdAccOrder. </summary>
		public virtual System.Nullable<System.Int32> CmdAccOrder
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartMasterDetailFieldIndex.CmdAccOrder, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAccOrder, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAccReportLevel. </summary>
		public virtual System.Nullable<System.Int32> CmdAccReportLevel
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartMasterDetailFieldIndex.CmdAccReportLevel, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAccReportLevel, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAccReportSeq. </summary>
		public virtual System.Nullable<System.Int32> CmdAccReportSeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartMasterDetailFieldIndex.CmdAccReportSeq, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAccReportSeq, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAltRevalAccount. </summary>
		public virtual System.String CmdAltRevalAccount
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdAltRevalAccount, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAltRevalAccount, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAux. </summary>
		public virtual System.Nullable<System.Byte> CmdAux
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdAux, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAux, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAuxClaims. </summary>
		public virtual System.Nullable<System.Byte> CmdAuxClaims
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdAuxClaims, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAuxClaims, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAuxGen1. </summary>
		public virtual System.Nullable<System.Byte> CmdAuxGen1
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdAuxGen1, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAuxGen1, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAuxgen2. </summary>
		public virtual System.Nullable<System.Byte> CmdAuxgen2
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdAuxgen2, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAuxgen2, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAuxgen3. </summary>
		public virtual System.Nullable<System.Byte> CmdAuxgen3
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdAuxgen3, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAuxgen3, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAuxNationality. </summary>
		public virtual System.Nullable<System.Byte> CmdAuxNationality
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdAuxNationality, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAuxNationality, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAuxRank. </summary>
		public virtual System.Nullable<System.Byte> CmdAuxRank
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdAuxRank, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAuxRank, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAuxSeasonal. </summary>
		public virtual System.Nullable<System.Byte> CmdAuxSeasonal
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdAuxSeasonal, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAuxSeasonal, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdAuxVessel. </summary>
		public virtual System.Nullable<System.Byte> CmdAuxVessel
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdAuxVessel, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdAuxVessel, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdBank. </summary>
		public virtual System.Byte CmdBank
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdBank, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdBank, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdBudget. </summary>
		public virtual System.Byte CmdBudget
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdBudget, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdBudget, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdBudgetSuff. </summary>
		public virtual System.Nullable<System.Byte> CmdBudgetSuff
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdBudgetSuff, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdBudgetSuff, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdBudNode. </summary>
		public virtual System.Nullable<System.Byte> CmdBudNode
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdBudNode, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdBudNode, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdCalcType. </summary>
		public virtual System.String CmdCalcType
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdCalcType, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdCalcType, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdCrewAcc. </summary>
		public virtual System.Byte CmdCrewAcc
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdCrewAcc, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdCrewAcc, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdCurrType. </summary>
		public virtual System.String CmdCurrType
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdCurrType, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdCurrType, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdDebtorsAcc. </summary>
		public virtual System.Nullable<System.Byte> CmdDebtorsAcc
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdDebtorsAcc, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdDebtorsAcc, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdDeprecAccumAcc. </summary>
		public virtual System.String CmdDeprecAccumAcc
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdDeprecAccumAcc, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdDeprecAccumAcc, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdDeprecChgAcc. </summary>
		public virtual System.String CmdDeprecChgAcc
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdDeprecChgAcc, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdDeprecChgAcc, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdDeprecRate. </summary>
		public virtual System.Nullable<System.Single> CmdDeprecRate
		{
			get { return (System.Nullable<System.Single>)GetValue((int)ChartMasterDetailFieldIndex.CmdDeprecRate, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdDeprecRate, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdDeprecType. </summary>
		public virtual System.String CmdDeprecType
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdDeprecType, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdDeprecType, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdDesc. </summary>
		public virtual System.String CmdDesc
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdDesc, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdDesc, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdDescRep. </summary>
		public virtual System.String CmdDescRep
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdDescRep, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdDescRep, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdExcptCost. </summary>
		public virtual System.Nullable<System.Byte> CmdExcptCost
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdExcptCost, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdExcptCost, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdFixedAsset. </summary>
		public virtual System.Byte CmdFixedAsset
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdFixedAsset, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdFixedAsset, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdId. </summary>
		public virtual System.String CmdId
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdId, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdId, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdInactive. </summary>
		public virtual System.Byte CmdInactive
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdInactive, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdInactive, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdIntercompany. </summary>
		public virtual System.Nullable<System.Boolean> CmdIntercompany
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ChartMasterDetailFieldIndex.CmdIntercompany, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdIntercompany, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdLevel. </summary>
		public virtual System.Nullable<System.Int32> CmdLevel
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartMasterDetailFieldIndex.CmdLevel, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdLevel, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdOtherBudNode. </summary>
		public virtual System.Nullable<System.Byte> CmdOtherBudNode
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdOtherBudNode, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdOtherBudNode, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdParent. </summary>
		public virtual System.String CmdParent
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdParent, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdParent, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdPo. </summary>
		public virtual System.Byte CmdPo
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdPo, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdPo, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdPosting. </summary>
		public virtual System.String CmdPosting
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdPosting, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdPosting, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdRechargeable. </summary>
		public virtual System.Byte CmdRechargeable
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdRechargeable, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdRechargeable, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdRevalEx. </summary>
		public virtual System.Byte CmdRevalEx
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdRevalEx, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdRevalEx, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdSalesInvAcc. </summary>
		public virtual System.Nullable<System.Byte> CmdSalesInvAcc
		{
			get { return (System.Nullable<System.Byte>)GetValue((int)ChartMasterDetailFieldIndex.CmdSalesInvAcc, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdSalesInvAcc, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdSeq. </summary>
		public virtual System.Nullable<System.Int32> CmdSeq
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartMasterDetailFieldIndex.CmdSeq, false); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdSeq, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdSname. </summary>
		public virtual System.String CmdSname
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdSname, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdSname, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdSpare3. </summary>
		public virtual System.Byte CmdSpare3
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdSpare3, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdSpare3, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdSpare4. </summary>
		public virtual System.String CmdSpare4
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdSpare4, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdSpare4, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdTcharter. </summary>
		public virtual System.Byte CmdTcharter
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdTcharter, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdTcharter, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdType. </summary>
		public virtual System.String CmdType
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdType, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdType, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdUpdatedBy. </summary>
		public virtual System.String CmdUpdatedBy
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdUpdatedBy, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdUpdatedBy, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdUpdatedOn. </summary>
		public virtual System.DateTime CmdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ChartMasterDetailFieldIndex.CmdUpdatedOn, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdUpdatedOn, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdVesSubAcc. </summary>
		public virtual System.Byte CmdVesSubAcc
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmdVesSubAcc, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdVesSubAcc, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmdVoyAccGroup. </summary>
		public virtual System.String CmdVoyAccGroup
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmdVoyAccGroup, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmdVoyAccGroup, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmtalteFen. </summary>
		public virtual System.Byte CmtalteFen
		{
			get { return (System.Byte)GetValue((int)ChartMasterDetailFieldIndex.CmtalteFen, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmtalteFen, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CmhId. </summary>
		public virtual System.String CmhId
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CmhId, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CmhId, value); }
		}

		/// <summary>Gets / sets the actual value stored in field CurId. </summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ChartMasterDetailFieldIndex.CurId, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.CurId, value); }
		}

		/// <summary>Gets / sets the actual value stored in field Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ChartMasterDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ChartMasterDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the related entity of type 'ChartMasterHeaderEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual ChartMasterHeaderEntity ChartMasterHeader
		{
			get
			{
				return _chartMasterHeader;
			}
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator.
				// Otherwise the navigator would also update the reverse ChartMasterDetails
				// collection while the graph is only half rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncChartMasterHeader(value);
				}
				else
				{
					// The navigator also keeps the header's ChartMasterDetails collection in step
					// with this reference.
					SetSingleRelatedEntityNavigator(value, "ChartMasterDetails", "ChartMasterHeader", _chartMasterHeader, true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'DepreciationTypeEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual DepreciationTypeEntity DepreciationType
		{
			get
			{
				return _depreciationType;
			}
			set
			{
				// Same as ChartMasterHeader: during deserialization only the local sync is set up,
				// without touching the reverse collection.
				if(base.IsDeserializing)
				{
					SetupSyncDepreciationType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ChartMasterDetails", "DepreciationType", _depreciationType, true);
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'CurrencyEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get
			{
				return _currency;
			}
			set
			{
				// Same as ChartMasterHeader: during deserialization only the local sync is set up,
				// without touching the reverse collection.
				if(base.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ChartMasterDetails", "Currency", _currency, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this instance is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the actual entity. This method can be used when polymorphic behavior is required</summary>
		[Browsable(false),XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartMasterDetailEntity; } }

        /// <summary>Called when the Entity is initialized (once in the constructor but also when the entity is 'reset' for re-use.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Event Handler for the ValidationChanged event
        /// </summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// Marks the ENtity as Valid
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only on an actual change of the flag. Repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    // Reads the event field once per check, so handlers added by other threads in
                    // between can be missed. Subscribers are expected on the same thread.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates this Entity. Returns TRUE if the entity has no errors
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when the field is valid. The
            // dictionary key is the field name the error is attached to.
            if (_validationRules != null)
            {
                foreach (var rule in _validationRules)
                {
                    // The cast is a no-op on the stored Func<string>. A rule that throws aborts
                    // the whole validation and any save that called it.
                    string result = (rule.Value as Func<string>)();
                    if (!string.IsNullOrEmpty(result))
                    {
                        // Errors are only ever added here, never cleared. A field that was invalid
                        // on an earlier call stays in error until something else removes the
                        // entry.
                        SetEntityFieldError(rule.Key, result, false);
                        // Raising PropertyChanged for the field lets bound UIs re-read the
                        // IDataErrorInfo error for it.
                        OnPropertyChanged(rule.Key);
                    }
                }
            }
            // The result depends on all field errors present, not just the rule results above. A
            // null or empty error map counts as valid.
            if (DataErrorInfoErrorsPerField == null || (DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count == 0))
                IsValidEntity = true;
            else
                IsValidEntity = false;

            return IsValidEntity;
        }

        /// <summary>
        /// Automatically sets the default auditing fields, if the field is present within the entity
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved from the global service locator on every save. A save
            // outside a configured container fails here unless ByPassAutoAuditing is set.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are found by name suffix, not by a fixed list. Any field ending in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. On this entity only
            // CmdUpdatedBy and CmdUpdatedOn match.
            foreach (var item in Fields.GetFieldNames())
            {
                // Created fields are written only for new entities, so an update never overwrites
                // who created the row or when.
                if (IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the existing value is kept rather
                        // than cleared. The On fields are still stamped, so By and On can then
                        // describe different edits.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (item.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Rows saved from machines in
                        // different time zones are not directly comparable.
                        Fields[item].CurrentValue = DateTime.Now;
                    }
                }
                // Updated fields are stamped on inserts as well as updates, so a new row starts
                // with matching Created and Updated values.
                if (item.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[item].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (item.EndsWith("UpdatedOn"))
                {
                    Fields[item].CurrentValue = DateTime.Now;
                }
            }


        }

        /// <summary>
        /// Bypasses the default auditing mechanism
        /// </summary>
        public bool ByPassAutoAuditing
        {
            // When true, OnBeforeEntitySave skips SetAuditFields entirely. Whatever the caller put
            // in the audit fields is saved unchanged. The flag is not reset after a save.
            get;
            set;
        }



        /// <summary>
        /// Runs before every save. The order is: base hook, then audit fields (unless bypassed),
        /// then validation (which throws on any error), then key generation for new entities only.
        /// Reordering these changes what the validation rules and the key generator see.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules see the final UpdatedBy
            // and UpdatedOn values. A failure throws here, before any primary key is generated. An
            // invalid new entity therefore never uses up a generated key.
            if (!ValidateThis())
            {
                // Collects every field error held on the entity, not only those raised by the
                // rules just run. Errors set earlier through SetRelatedEntityFieldError also
                // appear in the message.
                var ve = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        ve.Append(Environment.NewLine);
                        ve.Append(item.Value);
                    }
                }
                // The message joins the errors one per line, after a fixed lead-in line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + ve.ToString(), this);
            }
            // A key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key field, that field is a string, and it is still null. Composite keys,
            // non-string keys and keys already assigned (for example through the cmdId
            // constructors) are left untouched.
            if (IsNew)
            {
                // The PK field count comes from the fields object, so an inheritance subtype with
                // extra key fields would skip generation.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only null counts as unset here. An empty string already in the key field
                        // is kept and saved as is.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides per entity whether a standard key applies.
                            // When it declines, the key stays null and the save goes ahead with no
                            // key value.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newId = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Sets an entity error on the fieldname supplied, used to pass server based validation messages to the client
        /// </summary>
        /// <param name="fieldname">The fieldname that failed validation</param>
        /// <param name="result">The validation failed results</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets server-side validation attach an error to a field. The error then counts in the
            // next ValidateThis and blocks a save until it is removed.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

    
	
		#region Custom Entity code

        public static class MemberNames
        {
            /// <summary>
            /// Matches the names used in SetRelatedEntityProperty and GetRelatedData. Keep these
            /// strings in step when a navigator is renamed.
            /// </summary>
            public static readonly string ChartMasterHeader = "ChartMasterHeader";
            public static readonly string DepreciationType = "DepreciationType";
            public static readonly string Currency = "Currency";
        }

		#endregion

		#region Included Code

		#endregion
	}
}
