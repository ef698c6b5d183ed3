using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartDetail'.<br/><br/></summary>
	[Serializable]
	public class ChartDetailEntity : CommonEntityBase
	{
		private AccountMasterEntity _accountMaster;
		private ChartHeaderEntity _chartHeader;
		private DepreciationTypeEntity _depreciationType;
		private CurrencyEntity _currency;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		public override ChartDetailEntity CopyToNewEntity<ChartDetailEntity>()
		{
			var ent = System.Activator.CreateInstance<ChartDetailEntity>();
			// Rowguid and ChdId are left out, so the copy keeps its own defaults for them. AccId
			// and ChhId are copied, so the copy carries the same account and chart header as the
			// source.
			foreach (var field in this.Fields.Where(f => f.Name != "Rowguid" && f.Name != "ChdId"))
			{
				// Only current values are copied. Related entity references are not carried over.
				ent.Fields[field.Name].CurrentValue = field.CurrentValue;
			}
			return ent;
		}
		public void ChangeActivationStatus(bool isActive)
		{
			// The stored flag is inverted: false becomes 1 (inactive) and true becomes 0.
			if (!isActive)
			{
				ChdInactive = 1;
			}
			else
			{
				ChdInactive = 0;
			}

		}
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ChartDetailEntity()
		{
			// The custom property tables are static and filled once, before any instance exists.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Field validation rules, keyed by field name.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public ChartDetailEntity() : base("ChartDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ChartDetailEntity(IEntityFields2 fields) : base("ChartDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ChartDetailEntity</param>
		public ChartDetailEntity(IValidator validator) : base("ChartDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="accId">PK value for ChartDetail which data should be fetched into this ChartDetail object</param>
		/// <param name="chhId">PK value for ChartDetail which data should be fetched into this ChartDetail object</param>
		public ChartDetailEntity(System.String accId, System.String chhId) : base("ChartDetailEntity")
		{
			// The key values are only assigned. Nothing is fetched.
			InitClassEmpty(null, null);
			this.AccId = accId;
			this.ChhId = chhId;
		}

		/// <summary> CTor</summary>
		/// <param name="accId">PK value for ChartDetail which data should be fetched into this ChartDetail object</param>
		/// <param name="chhId">PK value for ChartDetail which data should be fetched into this ChartDetail object</param>
		/// <param name="validator">The custom validator object for this ChartDetailEntity</param>
		public ChartDetailEntity(System.String accId, System.String chhId, IValidator validator) : base("ChartDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.AccId = accId;
			this.ChhId = chhId;

		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChartDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not written to the stream, so none
			// are read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// Re-subscribing AfterSave restores the link to each related entity that
					// existed before serialization.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(_chartHeader!=null)
				{
					_chartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_depreciationType = (DepreciationTypeEntity)info.GetValue("_depreciationType", typeof(DepreciationTypeEntity));
				if(_depreciationType!=null)
				{
					_depreciationType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs after the related entities are restored, so it sees the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field changed. This function will look up all affected 'setup sync' elements and will desync them. </summary>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing an FK field drops the now-stale related entity. resetFKFields is false, so
			// the new FK value just set is kept.
			switch((ChartDetailFieldIndex)fieldIndex)
			{
				case ChartDetailFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case ChartDetailFieldIndex.ChdDeprecType:
					DesetupSyncDepreciationType(true, false);
					break;
				case ChartDetailFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case ChartDetailFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				default:
					// Fields without a relation are handled by the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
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
				case "DepreciationType":
					this.DepreciationType = (DepreciationTypeEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations this entity has, for the field passed using a strongly typed parameter</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection with the relations the field is mapped on; empty if the field isn't mapped to a relation</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations this entity has, for the field specified</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection with the relations the field is mapped on; empty if the field isn't mapped to a relation</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown name yields an empty collection, not an exception.
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "ChartHeader":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhId);
					break;
				case "DepreciationType":
					toReturn.Add(Relations.DepreciationTypeEntityUsingChdDeprecType);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
			}
			return toReturn;
		}

		/// <summary> Determines if the related entity mapped onto the property name specified is a one way related entity, which means that it will look at the FK fields in this entity.
		/// Override this method and do the checking on the referenced related entity in case of a 1:1 relation, so the ohter side.
		/// </summary>
		/// <param name="propertyName">Name of the property for which the check should occur</param>
		/// <returns>true if it's a 1:1 relation on the opposite side of the relation that is defined in the ORM model (so the related entity is the 'owning' side), false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var fieldCount=0;
			switch (propertyName) {
				// fieldCount is always 0 here, so the result always comes from the base class.
				case null:
					return fieldCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity object related to this entity, using the field name specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity is set.</param>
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
				case "DepreciationType":
					SetupSyncDepreciationType(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
			}
		}
		/// <summary> Unsets the related entity object related to this entity, using the field name specified. It will also execute a delete on the entity object if that object is marked for deletion and the field isn't mapped to a a field in this entity containing a FK to it's PK (so not a 1:1 two-way) </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity is unset</param>
		/// <param name="signalRelatedEntityManyToOne">When set to true it will also try to unset the reference of the related entity back to this entity, which in some scenarios is necessary, in others it's not. If it's uncertain what to do, try setting it to false first, and if the reference isn't updated, do the other way around</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					// Unsetting a relation also resets its FK field, here AccId. It does not
					// signal the other side back.
					DesetupSyncAccountMaster(false, true);
					break;
				case "ChartHeader":
					DesetupSyncChartHeader(false, true);
					break;
				case "DepreciationType":
					DesetupSyncDepreciationType(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
			}
		}


		/// <summary> Gets a list of all entities which are related to this entity because of a relation where this entity depends on the entity returned by the properties within the list. </summary>
		/// <returns>List of IEntity2 instances which are related to this entity through a relation where this entity depends on the referenced entity (e.g. this entity has a FK pointing to another entity, so this entity depends on that other entity for para of its PK to be set)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity is listed as one this entity depends on for its key.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are dependent on this entity, which means those entities have a relation where they depend on this entity. </summary>
		/// <returns>List of IEntity2 instances which are related to this entity through a relation where the returned entities depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are loaded are listed. Null references are skipped.
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_chartHeader!=null)
			{
				toReturn.Add(_chartHeader);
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


		/// <summary> Gets a list of all IEntityCollection references which point to related entities of this entity. The references have to be set, otherwise they're not included.</summary>
		/// <returns>List of IEntityCollection references which point to related entities of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so they
				// do not travel with it.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
				info.AddValue("_depreciationType", (!this.MarkedForDeletion?_depreciationType:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData (info, context);
		}
		/// <summary> Creates a List with all generated Entity Relations. Used by the Relations property</summary>
		/// <returns>Generated List</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ChartDetailRelations().GetAllRelations();
		}

		/// <summary>Gets the relation information which describes the relation between this entity and the entity related. This method just returns the relation, it doesn't set any relation.</summary>
		/// <remarks>The evaluation of the relation is done in lazy mode, so the result isn't cached. Use the public property with the same name to get a cached copy of the RelationInfo</remarks>
		/// <returns>RelationInfo if the relation is found, otherwise it will throw an exception.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current AccId. A null AccId gives a predicate that compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}


		/// <summary>Gets the relation information which describes the relation between this entity and the entity related. This method just returns the relation, it doesn't set any relation.</summary>
		/// <remarks>The evaluation of the relation is done in lazy mode, so the result isn't cached. Use the public property with the same name to get a cached copy of the RelationInfo</remarks>
		/// <returns>RelationInfo if the relation is found, otherwise it will throw an exception.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartHeaderFields.ChhId, null, ComparisonOperator.Equal, this.ChhId));
			return bucket;
		}


		/// <summary>Gets the relation information which describes the relation between this entity and the entity related. This method just returns the relation, it doesn't set any relation.</summary>
		/// <remarks>The evaluation of the relation is done in lazy mode, so the result isn't cached. Use the public property with the same name to get a cached copy of the RelationInfo</remarks>
		/// <returns>RelationInfo if the relation is found, otherwise it will throw an exception.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepreciationType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// DepreciationType is joined on DprId against this entity's ChdDeprecType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepreciationTypeFields.DprId, null, ComparisonOperator.Equal, this.ChdDeprecType));
			return bucket;
		}


		/// <summary>Gets the relation information which describes the relation between this entity and the entity related. This method just returns the relation, it doesn't set any relation.</summary>
		/// <remarks>The evaluation of the relation is done in lazy mode, so the result isn't cached. Use the public property with the same name to get a cached copy of the RelationInfo</remarks>
		/// <returns>RelationInfo if the relation is found, otherwise it will throw an exception.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Creates the entity factory to use for this entity.</summary>
		/// <returns>EntityFactory to use to create new entity instances of the entity supported by this entity. This entity is an entity supported by the returned factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ChartDetailEntityFactory));
		}

		/// <summary>Adds to collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has member entity collections with populated data.</summary>
		/// <returns>True if a member entity collection contains entity entities, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue (collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets all related data objects, stored in properties which are marked with RelatedEntityAttribute, and which are not null and empty.
		/// This method always returns all related elements related to this entity and ignores any filters.
		/// </summary>
		/// <returns>Dictionary with per entry a collection of related entities, or just a single entity. The key value of the entry is the name of the property the related entity or collection is stored in.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Null references are added too, so every one of the four keys is always present.
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("DepreciationType", _depreciationType);
			toReturn.Add("Currency", _currency);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table, so lookups by field name succeed even
			// though they hold no values.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BdpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAccOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAccReportLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAccReportSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAccTaxIn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAccTaxOut", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAltRevalAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAux", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAuxClaims", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAuxgen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAuxgen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAuxNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAuxRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAuxSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdBank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdBudget", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdBudgetSuff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdBudgetViewName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdBudNode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdCalcType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdCrewAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdCrewSpecificAccountType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdCurrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdDebtorsAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdDeprecAccumAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdDeprecChgAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdDeprecRate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdDeprecType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdDescRep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdExcptCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdFaaccumDepr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdFadeprCharge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdFarollCtranOb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdFarollCtransfer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdFixedAsset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdInactive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdIntercompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdMgaOpeningClosingAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdMgaOpeningClosingId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdMgaShipAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdNotSubjectToDepreciation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdOtherBudNode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdPo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdPosting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdPrepayment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdRechargeable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdRevalEx", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdSalesInvAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdSname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdSpare3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdSpare4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdTcharter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdValidForStock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdVesSubAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChdVoyAccGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChtalteFen", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartDetailRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "ChartDetails", resetFKFields, new int[] { (int)ChartDetailFieldIndex.AccId } );
			// The field is cleared only after the base call, which still needs the old reference
			// to unsubscribe its handler.
			_accountMaster = null;
		}
		
		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// The same instance returns early. Otherwise the desync below would reset the FK field
			// and then re-link the same entity.
			if(_accountMaster==relatedEntity)
			{
				return;
			}
			// The old reference is unlinked and its FK reset before the new one is attached. The
			// sync setup then copies the new entity's key into AccId.
			DesetupSyncAccountMaster(true, true);
			_accountMaster = (AccountMasterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartDetailRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling ChartDetailEntity when AccountMasterEntity.PropertyChanged event occurs.</summary>
		/// <param name="sender">object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			base.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartDetailRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "ChartDetails", resetFKFields, new int[] { (int)ChartDetailFieldIndex.ChhId } );
			_chartHeader = null;
		}
		
		/// <summary> setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			if(_chartHeader==relatedEntity)
			{
				return;
			}
			// The order matches SetupSyncAccountMaster: unlink and reset ChhId first, then attach
			// and sync.
			DesetupSyncChartHeader(true, true);
			_chartHeader = (ChartHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartDetailRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling ChartDetailEntity when ChartHeaderEntity.PropertyChanged event occurs.</summary>
		/// <param name="sender">object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnChartHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _depreciationType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDepreciationType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _depreciationType, new PropertyChangedEventHandler( OnDepreciationTypePropertyChanged ), "DepreciationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartDetailRelations.DepreciationTypeEntityUsingChdDeprecTypeStatic, true, signalRelatedEntity, "ChartDetails", resetFKFields, new int[] { (int)ChartDetailFieldIndex.ChdDeprecType } );
			_depreciationType = null;
		}
		
		/// <summary> setups the sync logic for member _depreciationType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepreciationType(IEntityCore relatedEntity)
		{
			if(_depreciationType==relatedEntity)
			{
				return;
			}
			// The old depreciation type is unlinked and ChdDeprecType reset before the new one is
			// attached.
			DesetupSyncDepreciationType(true, true);
			_depreciationType = (DepreciationTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _depreciationType, new PropertyChangedEventHandler( OnDepreciationTypePropertyChanged ), "DepreciationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartDetailRelations.DepreciationTypeEntityUsingChdDeprecTypeStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling ChartDetailEntity when DepreciationTypeEntity.PropertyChanged event occurs.</summary>
		/// <param name="sender">object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnDepreciationTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartDetailRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "ChartDetails", resetFKFields, new int[] { (int)ChartDetailFieldIndex.CurId } );
			_currency = null;
		}
		
		/// <summary> setups the sync logic for member _currency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency==relatedEntity)
			{
				return;
			}
			// The old currency is unlinked and CurId reset before the new one is attached.
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartDetailRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for signalling ChartDetailEntity when CurrencyEntity.PropertyChanged event occurs.</summary>
		/// <param name="sender">object which raised the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ChartDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as given. Otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed.
			this.Validator = validator;
			InitClassMembers();
			
			


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets the RelationCollection for all relations of type 'ChartDetail'</summary>
		public static ChartDetailRelations Relations
		{
			// Each access builds a new ChartDetailRelations instance.
			get	{ return new ChartDetailRelations(); }
		}
		/// <summary>
		/// Gets the custom properties for this entity type.
		/// </summary>
		/// <remarks>Forwards the request to the static Property if the instance doesn't have a local copy.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> Creates a new PrefetchPathElement2 instance which will contain all the elements necessary for a future prefetch spec for ChartDetail entities, with no sub-paths, and a filter on the fetch operation
		/// Relation to entity: AccountMaster
		///</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "AccountMaster". Renaming a case there breaks this getter.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 instance which will contain all the elements necessary for a future prefetch spec for ChartDetail entities, with no sub-paths, and a filter on the fetch operation
		/// Relation to entity: ChartHeader
		///</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader
		{
			get
			{
				// The getter depends on the "ChartHeader" case in GetRelationsForField.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 instance which will contain all the elements necessary for a future prefetch spec for ChartDetail entities, with no sub-paths, and a filter on the fetch operation
		/// Relation to entity: DepreciationType
		///</summary>
		public static IPrefetchPathElement2 PrefetchPathDepreciationType
		{
			get
			{
				// The getter depends on the "DepreciationType" case in GetRelationsForField.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepreciationTypeEntityFactory))), (IEntityRelation)GetRelationsForField("DepreciationType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepreciationTypeEntity, 0, null, null, null, null, "DepreciationType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 instance which will contain all the elements necessary for a future prefetch spec for ChartDetail entities, with no sub-paths, and a filter on the fetch operation
		/// Relation to entity: Currency
		///</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get
			{
				// The getter depends on the "Currency" case in GetRelationsForField.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ChartDetailEntity.CustomProperties;}
		}
		/// <summary>
		/// Gets the custom properties for the entity's fields.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get
			{
				return _fieldsCustomProperties;
			}
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ChartDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The AccId property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAccNum".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.AccId, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.AccId, value); }
		}

		/// <summary> The BdpId property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdBdpId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BdpId
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.BdpId, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.BdpId, value); }
		}

		/// <summary> The ChdAccOrder property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAccOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ChdAccOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailFieldIndex.ChdAccOrder, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAccOrder, value); }
		}

		/// <summary> The ChdAccReportLevel property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAccReportLevel".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ChdAccReportLevel
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailFieldIndex.ChdAccReportLevel, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAccReportLevel, value); }
		}

		/// <summary> The ChdAccReportSeq property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAccReportSeq".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ChdAccReportSeq
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailFieldIndex.ChdAccReportSeq, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAccReportSeq, value); }
		}

		/// <summary> The ChdAccTaxIn property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAccTaxIn".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ChdAccTaxIn
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartDetailFieldIndex.ChdAccTaxIn, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAccTaxIn, value); }
		}

		/// <summary> The ChdAccTaxOut property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAccTaxOut".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ChdAccTaxOut
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartDetailFieldIndex.ChdAccTaxOut, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAccTaxOut, value); }
		}

		/// <summary> The ChdAltRevalAccount property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAltRevalAccount".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdAltRevalAccount
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdAltRevalAccount, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAltRevalAccount, value); }
		}

		/// <summary> The ChdAux property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAux".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdAux
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdAux, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAux, value); }
		}

		/// <summary> The ChdAuxClaims property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAuxClaims".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdAuxClaims
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdAuxClaims, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAuxClaims, value); }
		}

		/// <summary> The ChdAuxGen1 property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAuxGen1".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdAuxGen1
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdAuxGen1, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAuxGen1, value); }
		}

		/// <summary> The ChdAuxgen2 property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAuxGen2".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdAuxgen2
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdAuxgen2, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAuxgen2, value); }
		}

		/// <summary> The ChdAuxgen3 property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAuxGen3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdAuxgen3
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdAuxgen3, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAuxgen3, value); }
		}

		/// <summary> The ChdAuxNationality property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAuxNationality".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdAuxNationality
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdAuxNationality, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAuxNationality, value); }
		}

		/// <summary> The ChdAuxRank property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAuxRank".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdAuxRank
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdAuxRank, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAuxRank, value); }
		}

		/// <summary> The ChdAuxSeasonal property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAuxSeasonal".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdAuxSeasonal
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdAuxSeasonal, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAuxSeasonal, value); }
		}

		/// <summary> The ChdAuxVessel property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdAuxVessel".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdAuxVessel
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdAuxVessel, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdAuxVessel, value); }
		}

		/// <summary> The ChdBank property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdBank".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdBank
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdBank, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdBank, value); }
		}

		/// <summary> The ChdBudget property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdBudget".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdBudget
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdBudget, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdBudget, value); }
		}

		/// <summary> The ChdBudgetSuff property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdBudgetSuff".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdBudgetSuff
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdBudgetSuff, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdBudgetSuff, value); }
		}

		/// <summary> The ChdBudgetViewName property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdBudgetViewName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdBudgetViewName
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdBudgetViewName, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdBudgetViewName, value); }
		}

		/// <summary> The ChdBudNode property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdBudNode".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdBudNode
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdBudNode, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdBudNode, value); }
		}

		/// <summary> The ChdCalcType property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdCalcType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdCalcType
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdCalcType, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdCalcType, value); }
		}

		/// <summary> The ChdCrewAcc property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdCrewAcc".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdCrewAcc
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdCrewAcc, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdCrewAcc, value); }
		}

		/// <summary> The ChdCrewSpecificAccountType property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdCrewSpecificAccountType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdCrewSpecificAccountType
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdCrewSpecificAccountType, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdCrewSpecificAccountType, value); }
		}

		/// <summary> The ChdCurrType property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdCurrType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdCurrType
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdCurrType, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdCurrType, value); }
		}

		/// <summary> The ChdDebtorsAcc property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdDebtorsAcc".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdDebtorsAcc
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdDebtorsAcc, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdDebtorsAcc, value); }
		}

		/// <summary> The ChdDeprecAccumAcc property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdDeprecAccumAcc".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdDeprecAccumAcc
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdDeprecAccumAcc, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdDeprecAccumAcc, value); }
		}

		/// <summary> The ChdDeprecChgAcc property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdDeprecChgAcc".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdDeprecChgAcc
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdDeprecChgAcc, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdDeprecChgAcc, value); }
		}

		/// <summary> The ChdDeprecRate property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdDeprecRate".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Single> ChdDeprecRate
		{
			get { return (Nullable<System.Single>)GetValue((int)ChartDetailFieldIndex.ChdDeprecRate, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdDeprecRate, value); }
		}

		/// <summary> The ChdDeprecType property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdDeprecType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdDeprecType
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdDeprecType, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdDeprecType, value); }
		}

		/// <summary> The ChdDesc property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdDesc
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdDesc, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdDesc, value); }
		}

		/// <summary> The ChdDescRep property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdDescRep".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdDescRep
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdDescRep, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdDescRep, value); }
		}

		/// <summary> The ChdExcptCost property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdExcptCost".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdExcptCost
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdExcptCost, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdExcptCost, value); }
		}

		/// <summary> The ChdFaaccumDepr property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdFaaccumDepr".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ChdFaaccumDepr
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartDetailFieldIndex.ChdFaaccumDepr, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdFaaccumDepr, value); }
		}

		/// <summary> The ChdFadeprCharge property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdFadeprCharge".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ChdFadeprCharge
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartDetailFieldIndex.ChdFadeprCharge, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdFadeprCharge, value); }
		}

		/// <summary> The ChdFarollCtranOb property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdFarollCtranOb".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdFarollCtranOb
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdFarollCtranOb, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdFarollCtranOb, value); }
		}

		/// <summary> The ChdFarollCtransfer property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdFarollCtransfer".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ChdFarollCtransfer
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartDetailFieldIndex.ChdFarollCtransfer, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdFarollCtransfer, value); }
		}

		/// <summary> The ChdFixedAsset property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdFixedAsset".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdFixedAsset
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdFixedAsset, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdFixedAsset, value); }
		}

		/// <summary> The ChdHfmc1 property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdHFMC1".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdHfmc1
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdHfmc1, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdHfmc1, value); }
		}

		/// <summary> The ChdHfmc3 property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdHFMC3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdHfmc3
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdHfmc3, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdHfmc3, value); }
		}

		/// <summary> The ChdId property of the Entity ChartDetail<br/><br/></summary>
		public virtual System.String ChdId
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdId, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdId, value); }
		}

		/// <summary> The ChdInactive property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdInactive".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdInactive
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdInactive, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdInactive, value); }
		}

		/// <summary> The ChdIntercompany property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdIntercompany".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ChdIntercompany
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartDetailFieldIndex.ChdIntercompany, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdIntercompany, value); }
		}

		/// <summary> The ChdLevel property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdLevel".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ChdLevel
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailFieldIndex.ChdLevel, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdLevel, value); }
		}

		/// <summary> The ChdMgaOpeningClosingAcc property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdMGAOpeningClosingAcc".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ChdMgaOpeningClosingAcc
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartDetailFieldIndex.ChdMgaOpeningClosingAcc, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdMgaOpeningClosingAcc, value); }
		}

		/// <summary> The ChdMgaOpeningClosingId property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdMGAOpeningClosingID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdMgaOpeningClosingId
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdMgaOpeningClosingId, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdMgaOpeningClosingId, value); }
		}

		/// <summary> The ChdMgaShipAcc property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdMGAShipAcc".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ChdMgaShipAcc
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartDetailFieldIndex.ChdMgaShipAcc, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdMgaShipAcc, value); }
		}

		/// <summary> The ChdNotSubjectToDepreciation property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdNotSubjectToDepreciation".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ChdNotSubjectToDepreciation
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartDetailFieldIndex.ChdNotSubjectToDepreciation, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdNotSubjectToDepreciation, value); }
		}

		/// <summary> The ChdOtherBudNode property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdOtherBudNode".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdOtherBudNode
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdOtherBudNode, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdOtherBudNode, value); }
		}

		/// <summary> The ChdParent property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdParent".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdParent
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdParent, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdParent, value); }
		}

		/// <summary> The ChdPo property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdPO".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdPo
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdPo, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdPo, value); }
		}

		/// <summary> The ChdPosting property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdPosting".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdPosting
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdPosting, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdPosting, value); }
		}

		/// <summary> The ChdPrepayment property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdPrepayment".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdPrepayment
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdPrepayment, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdPrepayment, value); }
		}

		/// <summary> The ChdRechargeable property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdRechargeable".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdRechargeable
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdRechargeable, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdRechargeable, value); }
		}

		/// <summary> The ChdRevalEx property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdRevalEx".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdRevalEx
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdRevalEx, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdRevalEx, value); }
		}

		/// <summary> The ChdSalesInvAcc property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdSalesInvAcc".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdSalesInvAcc
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdSalesInvAcc, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdSalesInvAcc, value); }
		}

		/// <summary> The ChdSeq property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdSeq".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ChdSeq
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartDetailFieldIndex.ChdSeq, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdSeq, value); }
		}

		/// <summary> The ChdSname property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdSName".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdSname
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdSname, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdSname, value); }
		}

		/// <summary> The ChdSpare3 property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdSpare3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdSpare3
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdSpare3, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdSpare3, value); }
		}

		/// <summary> The ChdSpare4 property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdSpare4".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdSpare4
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdSpare4, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdSpare4, value); }
		}

		/// <summary> The ChdTcharter property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdTCharter".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdTcharter
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdTcharter, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdTcharter, value); }
		}

		/// <summary> The ChdType property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdType
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdType, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdType, value); }
		}

		/// <summary> The ChdUpdatedBy property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ChdUpdatedBy
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChdUpdatedBy, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdUpdatedBy, value); }
		}

		/// <summary> The ChdUpdatedOn property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ChdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ChartDetailFieldIndex.ChdUpdatedOn, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdUpdatedOn, value); }
		}

		/// <summary> The ChdValidForStock property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdValidForStock".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> ChdValidForStock
		{
			get { return (Nullable<System.Byte>)GetValue((int)ChartDetailFieldIndex.ChdValidForStock, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdValidForStock, value); }
		}

		/// <summary> The ChdVesSubAcc property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdVesSubAcc".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChdVesSubAcc
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChdVesSubAcc, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdVesSubAcc, value); }
		}

		/// <summary> The ChdVoyAccGroup property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdVoyAccGroup".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<EvraTo.DataServices.Shared.Enumerations.Accounts.VoyageGroupTypeEnum> ChdVoyAccGroup
		{
			get { return (Nullable<EvraTo.DataServices.Shared.Enumerations.Accounts.VoyageGroupTypeEnum>)GetValue((int)ChartDetailFieldIndex.ChdVoyAccGroup, false); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChdVoyAccGroup, value); }
		}

		/// <summary> The ChtalteFen property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChtalteFen".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte ChtalteFen
		{
			get { return (System.Byte)GetValue((int)ChartDetailFieldIndex.ChtalteFen, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChtalteFen, value); }
		}

		/// <summary> The ChhId property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdChhID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.ChhId, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.ChhId, value); }
		}

		/// <summary> The CurId property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."ChdCurId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)ChartDetailFieldIndex.CurId, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.CurId, value); }
		}

		/// <summary> The Rowguid property of the Entity ChartDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ChartDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ChartDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ChartDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// During deserialization the reference is wired directly. The other side is not
				// notified, since it is being rebuilt as well.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, adding this
					// entity to the account's ChartDetails.
					SetSingleRelatedEntityNavigator(value, "ChartDetails", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "ChartDetails", "ChartHeader", _chartHeader, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DepreciationTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DepreciationTypeEntity DepreciationType
		{
			get { return _depreciationType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDepreciationType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ChartDetails", "DepreciationType", _depreciationType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ChartDetails", "Currency", _currency, true);
				}
			}
		}



		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field</summary>
		/// <remarks>See generated code for ChartDetailEntity.LLBLGenProIsInHierarchyOfType property for more information</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Returns the value of the LLBLGenProIsSubType field</summary>
		/// <remarks>See generated code for ChartDetailEntity.LLBLGenProIsSubType property for more information</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return  false; }
		}
		/// <summary>Returns the value of the LLBLGenProEntityTypeValue field</summary>
		/// <remarks>See generated code for ChartDetailEntity.LLBLGenProEntityTypeValue property for more information</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartDetailEntity; }
		}

		#endregion

		/// <summary> Performs the custom actions after initialization has completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START PostInit
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		public event EventHandler ValidationChanged;
		
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set {
				// ValidationChanged fires only when the flag actually changes. Setting it to its
				// current value raises nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		public bool ValidateThis()
		{
			// A rule returns null or an empty string when it passes. Any other text is recorded as
			// that field's error message.
			foreach (var fieldValidation in _validationRules)
			{
				var result = fieldValidation.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared. An error set earlier, here or
					// through SetRelatedEntityFieldError, keeps the entity invalid until it is
					// removed elsewhere.
					this.SetEntityFieldError(fieldValidation.Key, result, false);
					// Raising PropertyChanged for the failing field lets bound views refresh their
					// error display.
					this.OnPropertyChanged(fieldValidation.Key);
				}
			}
			
			// Validity comes from every recorded field error, not just those found in this pass. A
			// null error map counts as valid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save. A
			// missing registration throws here, before validation runs.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix. Of this entity's fields, only ChdUpdatedBy and
			// ChdUpdatedOn match, so the created branch finds no field here.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by field keeps its previous value
						// rather than being set to null.
						if (contextUserService.GetCurrentUser().UserId !=null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}						
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId!=null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}					
				}
				// ChdUpdatedOn is stamped on every save, new or existing, unless auditing is
				// bypassed.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

            }
		}

        /// <summary>
        /// The flag persists on the instance and applies to every later save until it is reset.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation, so validation rules see the updated by
			// and updated on values of this save.
			base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the caller supplies the audit values. Nothing here
            // fills them in.
            if(!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation throws before any key is generated. An invalid new entity
            // therefore leaves this method with no key assigned.
            if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// Each per-field error is added on a new line after the fixed message. With no
				// per-field errors the message ends after the header.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var invalid in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(invalid.Value);
					}
				}
				
				// Throwing here stops the save. The entity goes with the exception so the caller
				// can read its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// Key generation runs only for a new entity whose primary key is a single string field
			// that is still null. An empty string counts as set and is kept. When the key has two
			// fields, as the AccId and ChhId constructors suggest, this block does nothing.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
				        {
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether a key is produced. If it
							// declines, the null key goes to the save unchanged.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pKey; 
							}
						}
					}
				}
			}
		}
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded and PropertyChanged is raised for that field, so the next
			// ValidateThis counts it.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        // __LLBLGENPRO_USER_CODE_REGION_END

		public static class MemberNames
		{
			public static readonly string AccountMaster = nameof(AccountMaster);
			public static readonly string ChartHeader = nameof(ChartHeader);
			public static readonly string DepreciationType = nameof(DepreciationType);
			public static readonly string Currency = nameof(Currency);
		}
	}
}
