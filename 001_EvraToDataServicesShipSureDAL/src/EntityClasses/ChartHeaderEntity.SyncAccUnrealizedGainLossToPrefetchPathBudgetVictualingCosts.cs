using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ChartHeader'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary>Removes the sync logic for member _accUnrealizedGainLoss</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccUnrealizedGainLoss(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is still non-null during this call. The base method needs the old entity
			// to detach the property-changed handler and, when signalRelatedEntity is true, to
			// unset its "ChartHeader42" back-reference. The int array limits any FK reset to
			// ChhUnrealizedGainLoss.
			base.PerformDesetupSyncRelatedEntity(_accUnrealizedGainLoss, new PropertyChangedEventHandler(OnAccUnrealizedGainLossPropertyChanged), "AccUnrealizedGainLoss", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhUnrealizedGainLossStatic, true, signalRelatedEntity, "ChartHeader42", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhUnrealizedGainLoss } );
			// Cleared only after the base call has finished with the old reference. Calling this
			// when the field is already null still reaches the base method with null.
			_accUnrealizedGainLoss = null;
		}

		/// <summary>setups the sync logic for member _accUnrealizedGainLoss</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccUnrealizedGainLoss(IEntityCore relatedEntity)
		{
			// Reference comparison: reassigning the entity that is already linked returns early.
			// Without it, the same entity would be unlinked and its FK field cleared, and then
			// relinked, firing change events for no real change.
			if(_accUnrealizedGainLoss!=relatedEntity)
			{		
				// Unlinking comes before assigning the new entity because the desetup call reads
				// _accUnrealizedGainLoss to detach the handler from the old entity. Both flags are
				// true, so the old entity is told to drop its reference back to this header, and
				// the ChhUnrealizedGainLoss FK field is reset before the new link is made.
				DesetupSyncAccUnrealizedGainLoss(true, true);
				_accUnrealizedGainLoss = (AccountMasterEntity)relatedEntity;
				// The handler passed here is a new delegate over the same method. The desetup call
				// can still remove it because C# delegates compare equal when their target and
				// method match. The empty string array means no property of the related entity is
				// named for FK syncing.
				base.PerformSetupSyncRelatedEntity(_accUnrealizedGainLoss, new PropertyChangedEventHandler(OnAccUnrealizedGainLossPropertyChanged), "AccUnrealizedGainLoss", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhUnrealizedGainLossStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the member _accUnrealizedGainLoss and synchronizes the relation's FK fields if necessary</summary>
		private void OnAccUnrealizedGainLossPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the default case exists, so no property change on the related
			// AccountMasterEntity updates any field on this header. The subscription is kept so
			// that setup and desetup stay symmetric.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _accVatin</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccVatin(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same rule as the unrealized gain/loss link: the base call needs the old _accVatin
			// still set. "ChartHeader36" is the back-reference name on the related entity, and
			// only ChhAccVatin is reset.
			base.PerformDesetupSyncRelatedEntity(_accVatin, new PropertyChangedEventHandler(OnAccVatinPropertyChanged), "AccVatin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccVatinStatic, true, signalRelatedEntity, "ChartHeader36", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccVatin } );
			_accVatin = null;
		}

		/// <summary>setups the sync logic for member _accVatin</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccVatin(IEntityCore relatedEntity)
		{
			// Reference comparison avoids unlinking and relinking the same VAT-in account.
			if(_accVatin!=relatedEntity)
			{		
				// Must run before the assignment below, otherwise the old entity keeps its handler
				// and its back-reference to this header.
				DesetupSyncAccVatin(true, true);
				_accVatin = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accVatin, new PropertyChangedEventHandler(OnAccVatinPropertyChanged), "AccVatin", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccVatinStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the member _accVatin and synchronizes the relation's FK fields if necessary</summary>
		private void OnAccVatinPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property triggers FK syncing; notifications are received and ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _accVatout</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccVatout(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call needs the old _accVatout. The back-reference name is "ChartHeader37",
			// and only ChhAccVatout is reset.
			base.PerformDesetupSyncRelatedEntity(_accVatout, new PropertyChangedEventHandler(OnAccVatoutPropertyChanged), "AccVatout", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccVatoutStatic, true, signalRelatedEntity, "ChartHeader37", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccVatout } );
			_accVatout = null;
		}

		/// <summary>setups the sync logic for member _accVatout</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccVatout(IEntityCore relatedEntity)
		{
			// Returns early when the same instance is assigned again.
			if(_accVatout!=relatedEntity)
			{		
				// Detach from the old VAT-out entity first; it is read inside this call.
				DesetupSyncAccVatout(true, true);
				_accVatout = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accVatout, new PropertyChangedEventHandler(OnAccVatoutPropertyChanged), "AccVatout", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccVatoutStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the member _accVatout and synchronizes the relation's FK fields if necessary</summary>
		private void OnAccVatoutPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No case handles a property, so nothing is synchronized from the related entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _accvesselcash</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccvesselcash(bool signalRelatedEntity, bool resetFKFields)
		{
			// The old _accvesselcash must still be set here. The back-reference name is
			// "ChartHeader38", and only ChhAccvesselcash is reset.
			base.PerformDesetupSyncRelatedEntity(_accvesselcash, new PropertyChangedEventHandler(OnAccvesselcashPropertyChanged), "Accvesselcash", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccvesselcashStatic, true, signalRelatedEntity, "ChartHeader38", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccvesselcash } );
			_accvesselcash = null;
		}

		/// <summary>setups the sync logic for member _accvesselcash</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccvesselcash(IEntityCore relatedEntity)
		{
			// Reference comparison; assigning the same vessel-cash entity again does nothing.
			if(_accvesselcash!=relatedEntity)
			{		
				// Unlink the previous entity before the field is overwritten, or its handler stays
				// attached.
				DesetupSyncAccvesselcash(true, true);
				_accvesselcash = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accvesselcash, new PropertyChangedEventHandler(OnAccvesselcashPropertyChanged), "Accvesselcash", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccvesselcashStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the member _accvesselcash and synchronizes the relation's FK fields if necessary</summary>
		private void OnAccvesselcashPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property changes are acted on.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _accVesselRecharge</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccVesselRecharge(bool signalRelatedEntity, bool resetFKFields)
		{
			// The old _accVesselRecharge is still needed by this call. The back-reference name is
			// "ChartHeader39", and only ChhAccVesselRecharge is reset.
			base.PerformDesetupSyncRelatedEntity(_accVesselRecharge, new PropertyChangedEventHandler(OnAccVesselRechargePropertyChanged), "AccVesselRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccVesselRechargeStatic, true, signalRelatedEntity, "ChartHeader39", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccVesselRecharge } );
			_accVesselRecharge = null;
		}

		/// <summary>setups the sync logic for member _accVesselRecharge</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccVesselRecharge(IEntityCore relatedEntity)
		{
			// Returns early when the same instance is assigned again.
			if(_accVesselRecharge!=relatedEntity)
			{		
				// Must come before the assignment so the old recharge entity is detached and told
				// to unset its side.
				DesetupSyncAccVesselRecharge(true, true);
				_accVesselRecharge = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accVesselRecharge, new PropertyChangedEventHandler(OnAccVesselRechargePropertyChanged), "AccVesselRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccVesselRechargeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the member _accVesselRecharge and synchronizes the relation's FK fields if necessary</summary>
		private void OnAccVesselRechargePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property changes are acted on.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _accVoyagesIp</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccVoyagesIp(bool signalRelatedEntity, bool resetFKFields)
		{
			// The old _accVoyagesIp is still needed by this call. The back-reference name is
			// "ChartHeader40", and only ChhAccVoyagesIp is reset.
			base.PerformDesetupSyncRelatedEntity(_accVoyagesIp, new PropertyChangedEventHandler(OnAccVoyagesIpPropertyChanged), "AccVoyagesIp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccVoyagesIpStatic, true, signalRelatedEntity, "ChartHeader40", resetFKFields, new int[] { (int)ChartHeaderFieldIndex.ChhAccVoyagesIp } );
			_accVoyagesIp = null;
		}

		/// <summary>setups the sync logic for member _accVoyagesIp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccVoyagesIp(IEntityCore relatedEntity)
		{
			// Returns early when the same instance is assigned again.
			if(_accVoyagesIp!=relatedEntity)
			{		
				// Detach the old voyages entity before replacing the reference.
				DesetupSyncAccVoyagesIp(true, true);
				_accVoyagesIp = (AccountMasterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_accVoyagesIp, new PropertyChangedEventHandler(OnAccVoyagesIpPropertyChanged), "AccVoyagesIp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticChartHeaderRelations.AccountMasterEntityUsingChhAccVoyagesIpStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from the member _accVoyagesIp and synchronizes the relation's FK fields if necessary</summary>
		private void OnAccVoyagesIpPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property changes are acted on.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ChartHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: the hook runs before any fields exist, the fields and validator
			// are set before the members are initialized, and OnInitialized runs last so it sees a
			// fully built entity.
			OnInitializing();
			((EntityCore<IEntityFields2>)this).Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields is assigned, so member setup can rely on the fields being present.
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates a new ChartHeaderRelations object, using the relations object of the lowest level Entity sub-type</summary>
		public static RelationClasses.ChartHeaderRelations Relations
		{
			// Builds a new relations object on every read; callers do not share one instance.
			get { return new RelationClasses.ChartHeaderRelations(); }
		}

		/// <summary>Gets all custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Returns the shared static dictionary itself, not a copy. Any change a caller makes
			// is seen by every user of this class.
			get { return _customProperties; }
		}
				
		/// <summary> Gets the prefetch path for AccountMasterEntity for the 'AccAccruedCharges' navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathAccAccruedCharges
		{
			// A new prefetch element is built on every read, so a caller can add filters or
			// sorting without affecting other queries. Only the first relation returned for
			// "AccAccruedCharges" is used. The relation is many-to-one: each header points to a
			// single account.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory)) ), (IEntityRelation)GetRelationsForField("AccAccruedCharges")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccAccruedCharges", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary> Gets the prefetch path for AccountMasterEntity for the 'AccAccruedVoyExp' navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathAccAccruedVoyExp
		{
			// Built the same way as AccAccruedCharges: a new element on every read, the first
			// relation for "AccAccruedVoyExp", and many-to-one to AccountMasterEntity.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory)) ), (IEntityRelation)GetRelationsForField("AccAccruedVoyExp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccAccruedVoyExp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				
		/// <summary> Gets the prefetch path for AcccompanyEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompanies
		{
			// One-to-many: loads every company row that references this header into a typed
			// collection. A new element is built on every read.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AcccompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory)) ), (IEntityRelation)GetRelationsForField("Acccompanies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for AccountRequestEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountRequests
		{
			// One-to-many from this header to its account requests, using the first relation for
			// "AccountRequests".
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<AccountRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountRequestEntityFactory)) ), (IEntityRelation)GetRelationsForField("AccountRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountRequestEntity, 0, null, null, null, null, "AccountRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetCrwGenericNodeCostEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwGenericNodeCosts
		{
			// One-to-many; a new element on every read, as with the other budget paths below.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrwGenericNodeCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrwGenericNodeCostEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetCrwGenericNodeCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, 0, null, null, null, null, "BudgetCrwGenericNodeCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for ChartDetailEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathChartDetails
		{
			// One-to-many from this header to its chart details. The string passed must match the
			// navigator name used in GetRelationsForField.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ChartDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartDetailEntityFactory)) ), (IEntityRelation)GetRelationsForField("ChartDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartDetailEntity, 0, null, null, null, null, "ChartDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetBudgetOptionEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			// One-to-many; the first relation for "BudgetBudgetOptions" is used.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetBudgetOptionEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetChartTmplCostSplitUpMappingEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTmplCostSplitUpMappings
		{
			// One-to-many to the cost split-up mappings.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetChartTmplCostSplitUpMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetChartTmplCostSplitUpMappingEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetChartTmplCostSplitUpMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTmplCostSplitUpMappingEntity, 0, null, null, null, null, "BudgetChartTmplCostSplitUpMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetCrewCostEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewCosts
		{
			// One-to-many to the crew cost rows.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewCostEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, 0, null, null, null, null, "BudgetCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetCrewOtherCrewCostEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewOtherCrewCosts
		{
			// One-to-many to the other crew cost rows.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewOtherCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewOtherCrewCostEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetCrewOtherCrewCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, 0, null, null, null, null, "BudgetCrewOtherCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetCrewProjectedBudgetEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewProjectedBudgetEntities
		{
			// The navigator name "BudgetCrewProjectedBudgetEntities" differs in pattern from the
			// property name; both lookups use it as written.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewProjectedBudgetEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetCrewProjectedBudgetEntities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewProjectedBudgetEntity, 0, null, null, null, null, "BudgetCrewProjectedBudgetEntities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetCrewTrainingCostsEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewTrainingCosts
		{
			// One-to-many to the crew training cost rows.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetCrewTrainingCostsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetCrewTrainingCostsEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetCrewTrainingCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, 0, null, null, null, null, "BudgetCrewTrainingCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetDistributionDetailEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetDistributionDetails
		{
			// One-to-many to the budget distribution detail rows.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetDistributionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetDistributionDetailEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetDistributionDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetDistributionDetailEntity, 0, null, null, null, null, "BudgetDistributionDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetTechnicalCostEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalCosts
		{
			// One-to-many to the technical cost rows.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalCostEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetTechnicalCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity, 0, null, null, null, null, "BudgetTechnicalCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetTechnicalProjectedBudgetEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalProjectedBudgets
		{
			// One-to-many to the technical projected budget rows.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetTechnicalProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetTechnicalProjectedBudgetEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetTechnicalProjectedBudgets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalProjectedBudgetEntity, 0, null, null, null, null, "BudgetTechnicalProjectedBudgets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path for BudgetVictualingCostEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetVictualingCosts
		{
			// One-to-many to the victualing cost rows.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetVictualingCostEntityFactory)) ), (IEntityRelation)GetRelationsForField("BudgetVictualingCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, 0, null, null, null, null, "BudgetVictualingCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	}
}
