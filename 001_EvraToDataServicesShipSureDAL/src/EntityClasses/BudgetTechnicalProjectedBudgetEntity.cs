using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'BudgetTechnicalProjectedBudget'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class BudgetTechnicalProjectedBudgetEntity : CommonEntityBase		
	{
		private AccountMasterEntity _accountMaster;
		private ChartHeaderEntity _chartHeader;
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetTechnicalProjectedBudgetEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Kept per instance and never filled in either file, so ValidateThis runs no rules of its
        /// own and only existing field errors decide validity. Field initializers are skipped by
        /// deserialization, so the serialization constructor assigns it again.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public BudgetTechnicalProjectedBudgetEntity() : base("BudgetTechnicalProjectedBudgetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		public BudgetTechnicalProjectedBudgetEntity(IEntityFields2 fields) : base("BudgetTechnicalProjectedBudgetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetTechnicalProjectedBudgetEntity</param>
		public BudgetTechnicalProjectedBudgetEntity(IValidator validator) : base("BudgetTechnicalProjectedBudgetEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="tpbId">PK value for BudgetTechnicalProjectedBudget which data should be fetched into this BudgetTechnicalProjectedBudget object</param>
		public BudgetTechnicalProjectedBudgetEntity(System.String tpbId) : base("BudgetTechnicalProjectedBudgetEntity")
		{
			InitClassEmpty(null, null);
			this.TpbId = tpbId;
		}

		/// <summary> CTor</summary>
		/// <param name="tpbId">PK value for BudgetTechnicalProjectedBudget which data should be fetched into this BudgetTechnicalProjectedBudget object</param>
		/// <param name="validator">The custom validator object for this BudgetTechnicalProjectedBudgetEntity</param>
		public BudgetTechnicalProjectedBudgetEntity(System.String tpbId, IValidator validator) : base("BudgetTechnicalProjectedBudgetEntity")
		{
			InitClassEmpty(validator, null);
			this.TpbId = tpbId;
		}


		/// <summary>Private CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetTechnicalProjectedBudgetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			#pragma warning restore 628
		{
            // Field initializers do not run on the deserialization path, so without this line
            // ValidateThis would hit a null dictionary on a deserialized entity.
            _validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related entities were never written by GetObjectData, so
			// reading them back here would fail; both sides must test the same flag.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// The AfterSave subscriptions are rebuilt here because GetObjectData does not
					// write event handlers, so a deserialized graph would otherwise lose them.
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_chartHeader = (ChartHeaderEntity)info.GetValue("_chartHeader", typeof(ChartHeaderEntity));
				if(_chartHeader!=null)
				{
					_chartHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(_budgetBudgetOption!=null)
				{
					_budgetBudgetOption.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(_budgetChartTemplateCostSplitUp!=null)
				{
					_budgetChartTemplateCostSplitUp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only once all four related members are restored, so the base fixup sees the
				// full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is changed. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand breaks the link to the object already attached
			// for that key. The related entity is told to drop this one, while the new key value
			// is left as set.
			switch((BudgetTechnicalProjectedBudgetFieldIndex)fieldIndex)
			{
				case BudgetTechnicalProjectedBudgetFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case BudgetTechnicalProjectedBudgetFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetTechnicalProjectedBudgetFieldIndex.ChhId:
					DesetupSyncChartHeader(true, false);
					break;
				case BudgetTechnicalProjectedBudgetFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				// Non-FK fields fall through to the base, which handles any other desync work.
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
			// The string keys must match the names in GetRelationsForField and MemberNames; an
			// unknown name goes to the partial hook instead of failing.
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
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a particular field with a relationType. Used internally for relation traversal by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>PrefetchPathElement to be used for a prefetch for the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Same lookup for every relation type, since all four relations here are many-to-one.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a particular field. Used internally for relation traversal done by this entity and prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>PrefetchPathElement to be used for a prefetch for the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection. The prefetch properties index [0]
			// on the result, so each of their names must appear in this switch.
			var toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				case "ChartHeader":
					toReturn.Add(Relations.ChartHeaderEntityUsingChhId);
					break;
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks one way related entity existence (ones having a pk in this entity). These have two-sided relations so availability of these related entities can be checked. </summary>
		/// <param name="propertyName">Name of the Property.</param>
		/// <returns>true if a related entity is available for the property, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations hold a key in this entity, so this always stays 0 and the
			// answer comes from the base alone.
			int numberOfNonNullEntities = 0;
			// check internal object members 
			switch(propertyName)
			{
				default:
					break;
			}
			
			return (numberOfNonNullEntities > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		
		/// <summary>Sets a related entity to this entity. Used by prefetch path logic.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the Foreign key in this entity which represents the related entity</param>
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
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity. If the entity isn't available, it silently returns</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the field in this entity which represents the related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Clears the FK field but does not signal back, because the caller is already the
			// related side undoing the link; signalling would recurse.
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
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity instance depends on (= it needs to be saved before this entity can be properly saved). Used by transacted save methods.</summary>
		/// <returns>all entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty on purpose: this entity is the many side, so nothing has to be saved before it
			// from here.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity instance is dependent on (= it needs to be saved after this entity is saved). Used by transacted save methods.</summary>
		/// <returns>all entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities are returned in a fixed order: account, chart header, budget
			// option, cost split. Null slots are skipped, so the list has 0 to 4 items.
			var toReturn = new List<IEntity2>();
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

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are nested/embedded in this entity (one level deep). Used by transacted save methods to determine whether the entity is dirty.</summary>
		/// <returns>List with all member entity collections, empty list if no member collections are available.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must test the same flag as the deserialization constructor, or the reader looks for
			// keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null instead of its related entities, so
				// deleting it does not carry the rest of the graph along.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_chartHeader", (!this.MarkedForDeletion?_chartHeader:null));
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
			}
			// The base writes the fields and state after the members, whatever the optimization
			// mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetTechnicalProjectedBudgetRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AccountMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current AccId, so a value changed after loading queries the
			// new key. A null key gives an equal-to-null predicate.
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
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BudgetChartTemplateCostSplitUp' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary> 
        private static void SetupCustomPropertyHashtables() 
        {
			// Every field gets an empty per-field dictionary, so lookups by field name never miss.
			// A field added to the entity needs a line here too, or the lookup throws
			// KeyNotFoundException.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpbCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpbCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpbRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpbYear", fieldHashtable);
        }
		#endregion

		#region Related entity sync code
		/// <summary> Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The entity is passed before _accountMaster is cleared, so the base can unhook the
			// handler from the object it was attached to.
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetTechnicalProjectedBudgetRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "BudgetTechnicalProjectedBudgets", resetFKFields, new int[] { (int)BudgetTechnicalProjectedBudgetFieldIndex.AccId } );
			_accountMaster = null;
		}

		/// <summary> setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// A reference check makes setting the same instance again a no-op, so the FK is not
			// reset and events are not re-hooked.
			if(_accountMaster!=relatedEntity)
			{
				// The old link is fully dropped, with FK reset and the other side signalled,
				// before the new entity is attached, so it never stays in two collections.
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", StaticBudgetTechnicalProjectedBudgetRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No related property changes are acted on. The handler exists only so setup and
			// desetup can pair the same delegate.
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
			this.PerformDesetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", StaticBudgetTechnicalProjectedBudgetRelations.ChartHeaderEntityUsingChhIdStatic, true, signalRelatedEntity, "BudgetTechnicalProjectedBudgets", resetFKFields, new int[] { (int)BudgetTechnicalProjectedBudgetFieldIndex.ChhId } );
			_chartHeader = null;
		}

		/// <summary> setups the sync logic for member _chartHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChartHeader(IEntityCore relatedEntity)
		{
			if(_chartHeader!=relatedEntity)
			{
				DesetupSyncChartHeader(true, true);
				_chartHeader = (ChartHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _chartHeader, new PropertyChangedEventHandler( OnChartHeaderPropertyChanged ), "ChartHeader", StaticBudgetTechnicalProjectedBudgetRelations.ChartHeaderEntityUsingChhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnChartHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			this.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetTechnicalProjectedBudgetRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetTechnicalProjectedBudgets", resetFKFields, new int[] { (int)BudgetTechnicalProjectedBudgetFieldIndex.BudId } );
			_budgetBudgetOption = null;
		}

		/// <summary> setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			if(_budgetBudgetOption!=relatedEntity)
			{
				DesetupSyncBudgetBudgetOption(true, true);
				_budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", StaticBudgetTechnicalProjectedBudgetRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			this.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", StaticBudgetTechnicalProjectedBudgetRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetTechnicalProjectedBudgets", resetFKFields, new int[] { (int)BudgetTechnicalProjectedBudgetFieldIndex.CtsId } );
			_budgetChartTemplateCostSplitUp = null;
		}

		/// <summary> setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				_budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", StaticBudgetTechnicalProjectedBudgetRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetTechnicalProjectedBudgetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller, such as from a fetch, are used as they are; only a null
			// builds a fresh set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static BudgetTechnicalProjectedBudgetRelations Relations
		{
			// A new object is built on each access; callers should not rely on reference equality.
			get	{ return new BudgetTechnicalProjectedBudgetRelations(); }
		}
		
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Only available at runtime</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'AccountMasterEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			// Fails with an index error if GetRelationsForField stops returning the AccountMaster
			// relation.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountMasterEntityFactory))), (IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalProjectedBudgetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'ChartHeaderEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalProjectedBudgetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'BudgetBudgetOptionEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalProjectedBudgetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'BudgetChartTemplateCostSplitUpEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalProjectedBudgetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Only available at runtime</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AccId property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.AccId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AccId
		{
			// Reading a non-nullable string column that has no value gives the type default, not
			// DBNull.
			get { return (System.String)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.AccId, true); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.AccId, value); }
		}

		/// <summary> The BudId property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.BudId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String BudId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.BudId, value); }
		}

		/// <summary> The ChhId property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.ChhId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.ChhId, true); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.ChhId, value); }
		}

		/// <summary> The CtsId property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.CtsId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.CtsId, value); }
		}

		/// <summary> The Rowguid property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.Rowguid, value); }
		}

		/// <summary> The TpbCost property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.TpbCost"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> TpbCost
		{
			// Passing false keeps null for an unset Money column instead of turning it into 0.
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbCost, false); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbCost, value); }
		}

		/// <summary> The TpbCreatedBy property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.TpbCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TpbCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbCreatedBy, true); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbCreatedBy, value); }
		}

		/// <summary> The TpbCreatedOn property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.TpbCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> TpbCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbCreatedOn, false); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbCreatedOn, value); }
		}

		/// <summary> The TpbId property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.TpbId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String TpbId
		{
			get { return (System.String)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbId, true); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbId, value); }
		}

		/// <summary> The TpbRemarks property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.TpbRemarks"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TpbRemarks
		{
			get { return (System.String)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbRemarks, true); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbRemarks, value); }
		}

		/// <summary> The TpbUpdatedBy property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.TpbUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TpbUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbUpdatedBy, true); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbUpdatedBy, value); }
		}

		/// <summary> The TpbUpdatedOn property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.TpbUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> TpbUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbUpdatedOn, false); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbUpdatedOn, value); }
		}

		/// <summary> The TpbYear property of the Entity BudgetTechnicalProjectedBudget<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetTechnicalProjectedBudget.TpbYear"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int32> TpbYear
		{
			get { return (Nullable<System.Int32>)GetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbYear, false); }
			set	{ SetValue((int)BudgetTechnicalProjectedBudgetFieldIndex.TpbYear, value); }
		}


		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			set
			{
				// While deserializing, the graph is wired directly, without the navigator
				// notifications that would touch half-built objects.
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates the other side's
					// BudgetTechnicalProjectedBudgets collection and the AccId field.
					SetSingleRelatedEntityNavigator(value, "BudgetTechnicalProjectedBudgets", "AccountMaster", _accountMaster, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ChartHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "BudgetTechnicalProjectedBudgets", "ChartHeader", _chartHeader, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "BudgetTechnicalProjectedBudgets", "BudgetBudgetOption", _budgetBudgetOption, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "BudgetTechnicalProjectedBudgets", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true); 
				}
			}
		}
	
		/// <summary>Gets the InheritanceHierarchyType for this entity. An InheritanceHierarchyType value indicates whether the entity is part of an inheritance hierarchy and if so, which part.
		/// Using this property, the exact type of an entity can be determined when the entity is part of an inheritance hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Gets the type of the hierarchy this entity is in, as a 
		/// value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. This makes it possible to detect which type an entity is when it's fetched
		/// in a query. The value identifies the actual entity type, not a supertype in the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalProjectedBudgetEntity; } }
		#endregion
		
				
		/// <summary>
		/// Called in the constructor after all class initializers are called
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
        #region Class Member Methods

		/// <summary>
		/// Called from all constructors in this class for initializing collections, performing user defined initialization and calling all initializers in all constructors.
		/// </summary>
		private void InitClassMembers()
		{
			// Dependency Injection link up:
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Create/Init/Clear Entities related code
		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalProjectedBudgetEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive saving. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections from the collections queue for recursive saving. </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has a non-empty member collection. See also HasNoDependenData. </summary>
		/// <returns>true if it has a non-empty member collection, false otherwise</returns>
		/// <remarks>Override in derived classes if this entity has member collections.</remarks>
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
		
		/// <summary> Gets all related data objects which are directly related to this object</summary>
		/// <returns>A dictionary with references to all related data objects which are directly related (m1/1:1)</returns> 
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every key is always added, even with a null value, so consumers see all four
			// relation names.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("AccountMaster", _accountMaster);
			toReturn.Add("ChartHeader", _chartHeader);
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			return toReturn;
		}

		#endregion
		
	}
}
