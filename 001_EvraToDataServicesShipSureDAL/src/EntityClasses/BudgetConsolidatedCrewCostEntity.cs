using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetConsolidatedCrewCost'.<br/><br/></summary>
	[Serializable]
	public partial class BudgetConsolidatedCrewCostEntity : CommonEntityBase
	{
		private BudgetBudgetOptionEntity _budgetBudgetOption;
		private BudgetChartTemplateCostSplitUpEntity _budgetChartTemplateCostSplitUp;
		private BudgetCrwcomplementEntity _budgetCrwcomplement;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BudgetConsolidatedCrewCostEntity()
		{
			// The per-field tables are filled once for the type. Each is empty, so it only
			// registers the field names.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// This dictionary maps a field name to a rule that returns an error message, or null or an
		/// empty string when the field is valid. It is per instance and starts empty, so
		/// ValidateThis checks only what has been registered on this object.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public BudgetConsolidatedCrewCostEntity() : base("BudgetConsolidatedCrewCostEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetConsolidatedCrewCostEntity(IEntityFields2 fields) : base("BudgetConsolidatedCrewCostEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetConsolidatedCrewCostEntity</param>
		public BudgetConsolidatedCrewCostEntity(IValidator validator) : base("BudgetConsolidatedCrewCostEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cccId">PK value for BudgetConsolidatedCrewCost which data should be fetched into this BudgetConsolidatedCrewCost object</param>
		public BudgetConsolidatedCrewCostEntity(System.String cccId) : base("BudgetConsolidatedCrewCostEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation because the fields do not exist until
			// InitClassEmpty has created them.
			this.CccId = cccId;
		}

		/// <summary> CTor</summary>
		/// <param name="cccId">PK value for BudgetConsolidatedCrewCost which data should be fetched into this BudgetConsolidatedCrewCost object</param>
		/// <param name="validator">The custom validator object for this BudgetConsolidatedCrewCostEntity</param>
		public BudgetConsolidatedCrewCostEntity(System.String cccId, IValidator validator) : base("BudgetConsolidatedCrewCostEntity")
		{
			InitClassEmpty(validator, null);
			this.CccId = cccId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetConsolidatedCrewCostEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization does not run field initializers, so the rule dictionary has to be
			// created here. Otherwise ValidateThis would throw on a null dictionary.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related entities are not read back here. The check must
			// match GetObjectData, which writes these values only under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetBudgetOption = (BudgetBudgetOptionEntity)info.GetValue("_budgetBudgetOption", typeof(BudgetBudgetOptionEntity));
				if(this._budgetBudgetOption!=null)
				{
					// The save notification is rewired on each restored related entity, because
					// event subscriptions are not part of the serialized state.
					this._budgetBudgetOption.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)info.GetValue("_budgetChartTemplateCostSplitUp", typeof(BudgetChartTemplateCostSplitUpEntity));
				if(this._budgetChartTemplateCostSplitUp!=null)
				{
					this._budgetChartTemplateCostSplitUp.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._budgetCrwcomplement = (BudgetCrwcomplementEntity)info.GetValue("_budgetCrwcomplement", typeof(BudgetCrwcomplementEntity));
				if(this._budgetCrwcomplement!=null)
				{
					this._budgetCrwcomplement.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup of the PK and FK fields based on a PK or FK field which has changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the related entity object that no longer
			// matches it. The second argument is false, so the key value just set is kept and not
			// reset.
			switch((BudgetConsolidatedCrewCostFieldIndex)fieldIndex)
			{
				case BudgetConsolidatedCrewCostFieldIndex.BccId:
					DesetupSyncBudgetCrwcomplement(true, false);
					break;
				case BudgetConsolidatedCrewCostFieldIndex.BudId:
					DesetupSyncBudgetBudgetOption(true, false);
					break;
				case BudgetConsolidatedCrewCostFieldIndex.CtsId:
					DesetupSyncBudgetChartTemplateCostSplitUp(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <remarks>Used by data access logic, please don't use directly.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetBudgetOption":
					this.BudgetBudgetOption = (BudgetBudgetOptionEntity)entity;
					break;
				case "BudgetChartTemplateCostSplitUp":
					this.BudgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)entity;
					break;
				case "BudgetCrwcomplement":
					this.BudgetCrwcomplement = (BudgetCrwcomplementEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "BudgetBudgetOption":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBudId);
					break;
				case "BudgetChartTemplateCostSplitUp":
					toReturn.Add(Relations.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
					break;
				case "BudgetCrwcomplement":
					toReturn.Add(Relations.BudgetCrwcomplementEntityUsingBccId);
					break;
				// Unknown names return an empty collection rather than throwing.
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Gets a value indicating whether this instance has one way relations.</summary>
		/// <param name="propertyName">Name of the property for which to retrieve the relation entity</param>
		/// <returns> </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// objectCount is always 0 here, so a null property name falls through to the base
			// check.
			var objectCount = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the result comes
					// entirely from the base class.
					return (objectCount > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by data access logic, please don't use directly.</remarks>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					SetupSyncBudgetBudgetOption(relatedEntity);
					break;
				case "BudgetChartTemplateCostSplitUp":
					SetupSyncBudgetChartTemplateCostSplitUp(relatedEntity);
					break;
				case "BudgetCrwcomplement":
					SetupSyncBudgetCrwcomplement(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by data access logic, please don't use directly.</remarks>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will suspend the delete check.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetBudgetOption":
					DesetupSyncBudgetBudgetOption(false, true);
					break;
				case "BudgetChartTemplateCostSplitUp":
					DesetupSyncBudgetChartTemplateCostSplitUp(false, true);
					break;
				case "BudgetCrwcomplement":
					DesetupSyncBudgetCrwcomplement(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, which are related to this entity through a relation which is marked as PK bound to FK (the opposite of <see cref="CommonEntityBase.GetDependentRelatedEntities"/>. Only one-way relations are considered.</summary>
		/// <returns> </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>Gets a list of all entities, which are related to this entity through a relation which is marked as FK bound to PK (the opposite of <see cref="CommonEntityBase.GetDependingRelatedEntities"/>. Only one-way relations are considered.</summary>
		/// <returns> </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All three related entities hold the primary keys that this line references. They are
			// returned so that a recursive save can persist them before this line.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._budgetBudgetOption != null)
			{
				toReturn.Add(this._budgetBudgetOption);
			}
			if(this._budgetChartTemplateCostSplitUp != null)
			{
				toReturn.Add(this._budgetChartTemplateCostSplitUp);
			}
			if(this._budgetCrwcomplement != null)
			{
				toReturn.Add(this._budgetCrwcomplement);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive graph transversal routines.</summary>
		/// <returns> </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity, unless the entity is marked for deletion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are omitted when this entity is marked for deletion, so the
				// deserialized copy comes back with no links to them.
				info.AddValue("_budgetBudgetOption", (!this.MarkedForDeletion?_budgetBudgetOption:null));
				info.AddValue("_budgetChartTemplateCostSplitUp", (!this.MarkedForDeletion?_budgetChartTemplateCostSplitUp:null));
				info.AddValue("_budgetCrwcomplement", (!this.MarkedForDeletion?_budgetCrwcomplement:null));

			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list of Entity Relations the type BudgetConsolidatedCrewCostEntity has.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetConsolidatedCrewCostRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which filters on the related entity of type 'BudgetBudgetOption', using the field BudgetConsolidatedCrewCost.BudId - BudgetBudgetOption.BudId.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOption()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter uses the current BudId. If BudId is null, the filter compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BudId, null, ComparisonOperator.Equal, this.BudId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which filters on the related entity of type 'BudgetChartTemplateCostSplitUp', using the field BudgetConsolidatedCrewCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateCostSplitUp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateCostSplitUpFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which filters on the related entity of type 'BudgetCrwcomplement', using the field BudgetConsolidatedCrewCost.BccId - BudgetCrwcomplement.BccId.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwcomplement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwcomplementFields.BccId, null, ComparisonOperator.Equal, this.BccId));
			return bucket;
		}

		/// <summary>Creates the entity factory instance. Derived classes should override this method to return an instance of the entity corresponding to this type.</summary>
		/// <returns>an entity factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetConsolidatedCrewCostEntityFactory));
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
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetBudgetOption", _budgetBudgetOption);
			toReturn.Add("BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp);
			toReturn.Add("BudgetCrwcomplement", _budgetCrwcomplement);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		public new static class MemberNames
		{
			public static readonly string BudgetBudgetOption = "BudgetBudgetOption";
			public static readonly string BudgetChartTemplateCostSplitUp = "BudgetChartTemplateCostSplitUp";
			public static readonly string BudgetCrwcomplement = "BudgetCrwcomplement";
		}
		#region Custom Property Hashtable Setup
		/// <summary>Called from the static CTOR, this function adds the properties for this entity in each local queryable property hashtable</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			#region BccId Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BccId", fieldHashtable);
			#endregion
			#region BudId Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BudId", fieldHashtable);
			#endregion
			#region CccCreatedBy Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedBy", fieldHashtable);
			#endregion
			#region CccCreatedOn Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedOn", fieldHashtable);
			#endregion
			#region CccId Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccId", fieldHashtable);
			#endregion
			#region CccRate Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccRate", fieldHashtable);
			#endregion
			#region CccRemarks Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccRemarks", fieldHashtable);
			#endregion
			#region CccUpdatedBy Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedBy", fieldHashtable);
			#endregion
			#region CccUpdatedOn Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedOn", fieldHashtable);
			#endregion
			#region CtsId Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			#endregion
			#region Rowguid Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			#endregion
			#region ViewId Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViewId", fieldHashtable);
			#endregion

		}
		#endregion

		/// <summary>Removes the sync logic for member _budgetBudgetOption</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code. It's used internally to break endless loops</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to null.</param>
		private void DesetupSyncBudgetBudgetOption(bool signalRelatedEntity, bool resetFKFields)
		{
			// After the detach call the member is cleared unconditionally, so the navigator reads
			// null even when nothing was attached before.
			base.PerformDesetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetConsolidatedCrewCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, signalRelatedEntity, "BudgetConsolidatedCrewCosts", resetFKFields, new int[] { (int)BudgetConsolidatedCrewCostFieldIndex.BudId } );
			this._budgetBudgetOption = null;
		}
		
		/// <summary>setups the sync logic for member _budgetBudgetOption</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncBudgetBudgetOption(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old link is fully detached,
			// with its key field reset, before the new entity is attached, so the new entity's key
			// value is the one that remains.
			if(_budgetBudgetOption!=relatedEntity)
			{		
				DesetupSyncBudgetBudgetOption(true, true);
				this._budgetBudgetOption = (BudgetBudgetOptionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetBudgetOption, new PropertyChangedEventHandler( OnBudgetBudgetOptionPropertyChanged ), "BudgetBudgetOption", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetConsolidatedCrewCostRelations.BudgetBudgetOptionEntityUsingBudIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler for property changed events on member _budgetBudgetOption</summary>
		private void OnBudgetBudgetOptionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code. It's used internally to break endless loops</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to null.</param>
		private void DesetupSyncBudgetChartTemplateCostSplitUp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetConsolidatedCrewCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, signalRelatedEntity, "BudgetConsolidatedCrewCosts", resetFKFields, new int[] { (int)BudgetConsolidatedCrewCostFieldIndex.CtsId } );
			this._budgetChartTemplateCostSplitUp = null;
		}
		
		/// <summary>setups the sync logic for member _budgetChartTemplateCostSplitUp</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncBudgetChartTemplateCostSplitUp(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateCostSplitUp!=relatedEntity)
			{		
				DesetupSyncBudgetChartTemplateCostSplitUp(true, true);
				this._budgetChartTemplateCostSplitUp = (BudgetChartTemplateCostSplitUpEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetChartTemplateCostSplitUp, new PropertyChangedEventHandler( OnBudgetChartTemplateCostSplitUpPropertyChanged ), "BudgetChartTemplateCostSplitUp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetConsolidatedCrewCostRelations.BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler for property changed events on member _budgetChartTemplateCostSplitUp</summary>
		private void OnBudgetChartTemplateCostSplitUpPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _budgetCrwcomplement</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code. It's used internally to break endless loops</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to null.</param>
		private void DesetupSyncBudgetCrwcomplement(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetCrwcomplement, new PropertyChangedEventHandler( OnBudgetCrwcomplementPropertyChanged ), "BudgetCrwcomplement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetConsolidatedCrewCostRelations.BudgetCrwcomplementEntityUsingBccIdStatic, true, signalRelatedEntity, "BudgetConsolidatedCrewCosts", resetFKFields, new int[] { (int)BudgetConsolidatedCrewCostFieldIndex.BccId } );
			this._budgetCrwcomplement = null;
		}
		
		/// <summary>setups the sync logic for member _budgetCrwcomplement</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncBudgetCrwcomplement(IEntityCore relatedEntity)
		{
			if(_budgetCrwcomplement!=relatedEntity)
			{		
				DesetupSyncBudgetCrwcomplement(true, true);
				this._budgetCrwcomplement = (BudgetCrwcomplementEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetCrwcomplement, new PropertyChangedEventHandler( OnBudgetCrwcomplementPropertyChanged ), "BudgetCrwcomplement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetConsolidatedCrewCostRelations.BudgetCrwcomplementEntityUsingBccIdStatic, true, new string[0] );
			}
		}
		
		/// <summary>Event handler for property changed events on member _budgetCrwcomplement</summary>
		private void OnBudgetCrwcomplementPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new entity.</summary>
		/// <param name="validator">The validator object for this BudgetConsolidatedCrewCostEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The fields are created from scratch only when none are supplied. The constructor
			// that takes fields therefore keeps their values and state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object which holds the relations of BudgetConsolidatedCrewCostEntity to other entity types.</summary>
		public static BudgetConsolidatedCrewCostRelations Relations
		{
			// A new relations object is built on every access, so callers should hold it rather
			// than read this property repeatedly.
			get { return new BudgetConsolidatedCrewCostRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'BudgetBudgetOption' over the 1:1 relation they have, using the relation between the fields: BudgetConsolidatedCrewCost.BudId - BudgetBudgetOption.BudId</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			get
			{
				// The relation taken at index 0 is the only one that GetRelationsForField adds for
				// this name. Renaming the case label there would make this index throw.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetConsolidatedCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
		
		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'BudgetChartTemplateCostSplitUp' over the 1:1 relation they have, using the relation between the fields: BudgetConsolidatedCrewCost.CtsId - BudgetChartTemplateCostSplitUp.CtsId</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateCostSplitUp
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateCostSplitUpEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateCostSplitUp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetConsolidatedCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateCostSplitUpEntity, 0, null, null, null, null, "BudgetChartTemplateCostSplitUp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
		
		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'BudgetCrwcomplement' over the 1:1 relation they have, using the relation between the fields: BudgetConsolidatedCrewCost.BccId - BudgetCrwcomplement.BccId</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwcomplement
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwcomplementEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwcomplement")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetConsolidatedCrewCostEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwcomplementEntity, 0, null, null, null, null, "BudgetCrwcomplement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the field of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		///<summary>The BccId property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual System.String BccId
		{
			get	{ return (System.String)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.BccId, true); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.BccId, value); }
		}
		/// <summary>The BudId property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual System.String BudId
		{
			get	{ return (System.String)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.BudId, value); }
		}
		/// <summary>The CccCreatedBy property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual System.String CccCreatedBy
		{
			get	{ return (System.String)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccCreatedBy, true); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccCreatedBy, value); }
		}
		/// <summary>The CccCreatedOn property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual Nullable<System.DateTime> CccCreatedOn
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccCreatedOn, false); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccCreatedOn, value); }
		}
		/// <summary>The CccId property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual System.String CccId
		{
			get	{ return (System.String)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccId, true); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccId, value); }
		}
		/// <summary>The CccRate property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual Nullable<System.Decimal> CccRate
		{
			get	{ return (Nullable<System.Decimal>)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccRate, false); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccRate, value); }
		}
		/// <summary>The CccRemarks property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual System.String CccRemarks
		{
			get	{ return (System.String)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccRemarks, true); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccRemarks, value); }
		}
		/// <summary>The CccUpdatedBy property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual System.String CccUpdatedBy
		{
			get	{ return (System.String)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccUpdatedBy, true); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccUpdatedBy, value); }
		}
		/// <summary>The CccUpdatedOn property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual Nullable<System.DateTime> CccUpdatedOn
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccUpdatedOn, false); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.CccUpdatedOn, value); }
		}
		/// <summary>The CtsId property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual System.String CtsId
		{
			get	{ return (System.String)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.CtsId, true); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.CtsId, value); }
		}
		/// <summary>The Rowguid property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get	{ return (System.Guid)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.Rowguid, value); }
		}
		/// <summary>The ViewId property of the Entity BudgetConsolidatedCrewCost<br/><br/></summary>
		public virtual System.String ViewId
		{
			get	{ return (System.String)GetValue((int)BudgetConsolidatedCrewCostFieldIndex.ViewId, true); }
			set	{ SetValue((int)BudgetConsolidatedCrewCostFieldIndex.ViewId, value); }
		}

		/// <summary>Gets / sets related entity of type 'BudgetBudgetOptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetBudgetOptionEntity BudgetBudgetOption
		{
			get { return _budgetBudgetOption; }
			set
			{
				// During deserialization the link is wired directly, bypassing the navigator logic
				// that would also update the other side and the key field while the object graph
				// is only partly restored.
				if(base.IsDeserializing)
				{
					SetupSyncBudgetBudgetOption(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetConsolidatedCrewCosts", "BudgetBudgetOption", _budgetBudgetOption, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateCostSplitUpEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetChartTemplateCostSplitUpEntity BudgetChartTemplateCostSplitUp
		{
			get { return _budgetChartTemplateCostSplitUp; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateCostSplitUp(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetConsolidatedCrewCosts", "BudgetChartTemplateCostSplitUp", _budgetChartTemplateCostSplitUp, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'BudgetCrwcomplementEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetCrwcomplementEntity BudgetCrwcomplement
		{
			get { return _budgetCrwcomplement; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncBudgetCrwcomplement(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "BudgetConsolidatedCrewCosts", "BudgetCrwcomplement", _budgetCrwcomplement, true);
				}
			}
		}

		/// <summary>Gets the hierarchy type of this entity, which can be use to determine if this entity
		/// is in an hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		[Browsable(false)]
		[XmlIgnore]		
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetConsolidatedCrewCostEntity; }
		}
		
		#endregion
		#region Custom Entity Methods
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The setter raises ValidationChanged only when the value actually flips, so repeated
		/// validations with the same outcome stay silent.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid!=value)
				{
					_isValid = value;

					if (ValidationChanged!=null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		
		public bool ValidateThis()
		{
			// Every rule runs, and a failure does not stop the loop, so all failing fields report
			// together. A rule that returns null or an empty string counts as passed. A passing
			// rule does not clear an error left on its field by an earlier call.
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				var result = item.Value.Invoke();
				if (!String.IsNullOrEmpty(result))
					{
						SetEntityFieldError(item.Key, result, false);
						OnPropertyChanged(item.Key);
					}
			}

			// Validity is taken from the whole per-field error store, not only from this run's
			// rules. An error set through SetRelatedEntityFieldError or earlier validation
			// therefore still makes the entity invalid. With no rules and no errors, the result is
			// true.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit columns by name suffix, not by field index, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written. Here that means
		/// CccCreatedBy, CccCreatedOn, CccUpdatedBy and CccUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (string field in Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new, so a later save
				// never overwrites who first created the line or when.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's previous value in place instead of
						// clearing it. The current user is fetched again for the assignment, so
						// both calls must return the same user.
						if (user.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}

					// The time is local DateTime.Now, not UTC. Each field reads the clock
					// separately, so CreatedOn and UpdatedOn on a new line can differ by a few
					// ticks.
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				// The Updated fields are stamped on every save, new or existing, so a new line
				// gets both Created and Updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Indicates whether the automatic setting of the audit fields is bypassed.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Overrides Before entity save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// first call base impl.
			base.OnBeforeEntitySave();

			// execute the audit procedures
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamps are written and before a key is generated, so
			// a rule that checks the audit fields sees the stamped values, and a line that fails
			// validation never consumes a generated key. A failure throws out of the save, which
			// aborts it.
			if (!ValidateThis())
			{
				// User tried to save invalid data.
				var sbErrors = new StringBuilder();
				// The error text lists each field's message on its own line. If the error store is
				// null, only the header text is thrown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sbErrors.Append(Environment.NewLine);
						sbErrors.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbErrors, this);
			
			}

			// If the new entity contains a single key / primary identity which is a string which is null, generate a new id.
			if (IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and its current value is
				// null. An empty string is not null, so it is kept as given. A composite key is
				// left untouched.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes on with no key.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var k = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = k;						
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Lets outside code, such as validation of a related entity, put an error on one of this
		/// entity's fields. The error then blocks the next save through ValidateThis, and the
		/// change notification refreshes any bound UI.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}


		#endregion


	}
}
