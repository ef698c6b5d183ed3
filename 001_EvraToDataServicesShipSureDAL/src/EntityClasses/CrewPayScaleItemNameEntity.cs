using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPayScaleItemName'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewPayScaleItemNameEntity : CommonEntityBase
	{
		/// <summary>
		/// All names of properties of this Entity, for which ORM metadata is present.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetCrwGenericNodeCosts</summary>
			public static readonly string BudgetCrwGenericNodeCosts = "BudgetCrwGenericNodeCosts";
			/// <summary>Member name BudgetCrewCosts</summary>
			public static readonly string BudgetCrewCosts = "BudgetCrewCosts";
			/// <summary>Member name BudgetCrewOtherCrewCosts</summary>
			public static readonly string BudgetCrewOtherCrewCosts = "BudgetCrewOtherCrewCosts";
			/// <summary>Member name BudgetCrewTrainingCosts</summary>
			public static readonly string BudgetCrewTrainingCosts = "BudgetCrewTrainingCosts";
			/// <summary>Member name BudgetVictualingCosts</summary>
			public static readonly string BudgetVictualingCosts = "BudgetVictualingCosts";
			/// <summary>Member name CRWOBAccountDetails</summary>
			public static readonly string CRWOBAccountDetails = "CRWOBAccountDetails";
			/// <summary>Member name CRWOBAccountTransactionMappings</summary>
			public static readonly string CRWOBAccountTransactionMappings = "CRWOBAccountTransactionMappings";
			/// <summary>Member name PayAllowanceHeaders</summary>
			public static readonly string PayAllowanceHeaders = "PayAllowanceHeaders";
			/// <summary>Member name PRLClientAccumulatorMappings</summary>
			public static readonly string PRLClientAccumulatorMappings = "PRLClientAccumulatorMappings";
			/// <summary>Member name PRLClientContributionRates</summary>
			public static readonly string PRLClientContributionRates = "PRLClientContributionRates";
			/// <summary>Member name PRLClientPermTrans</summary>
			public static readonly string PRLClientPermTrans = "PRLClientPermTrans";
			/// <summary>Member name PRLPayAccMaps</summary>
			public static readonly string PRLPayAccMaps = "PRLPayAccMaps";
			/// <summary>Member name PrlPayscaleHeaders</summary>
			public static readonly string PrlPayscaleHeaders = "PrlPayscaleHeaders";
			/// <summary>Member name PRLPayscaleItemDayMappings</summary>
			public static readonly string PRLPayscaleItemDayMappings = "PRLPayscaleItemDayMappings";
			/// <summary>Member name PrlpayscaleItemDayMappings1</summary>
			public static readonly string PrlpayscaleItemDayMappings1 = "PrlpayscaleItemDayMappings1";
			/// <summary>Member name PRLPayScaleItemStatusMaps</summary>
			public static readonly string PRLPayScaleItemStatusMaps = "PRLPayScaleItemStatusMaps";
			/// <summary>Member name PrlPayscaleMaps</summary>
			public static readonly string PrlPayscaleMaps = "PrlPayscaleMaps";
			/// <summary>Member name PrlPeriodAccumulators</summary>
			public static readonly string PrlPeriodAccumulators = "PrlPeriodAccumulators";
			/// <summary>Member name PRLPeriodCrewAllowanceDays</summary>
			public static readonly string PRLPeriodCrewAllowanceDays = "PRLPeriodCrewAllowanceDays";
			/// <summary>Member name PRLPeriodCrewAllowancePayscales</summary>
			public static readonly string PRLPeriodCrewAllowancePayscales = "PRLPeriodCrewAllowancePayscales";
			/// <summary>Member name PrlPeriodExtraCrewInputs</summary>
			public static readonly string PrlPeriodExtraCrewInputs = "PrlPeriodExtraCrewInputs";
			/// <summary>Member name PrlperiodHeaderAccumulators</summary>
			public static readonly string PrlperiodHeaderAccumulators = "PrlperiodHeaderAccumulators";
			/// <summary>Member name PRLPeriodInputs</summary>
			public static readonly string PRLPeriodInputs = "PRLPeriodInputs";
			/// <summary>Member name PrlPeriodTimeSheetPayscales</summary>
			public static readonly string PrlPeriodTimeSheetPayscales = "PrlPeriodTimeSheetPayscales";
			/// <summary>Member name PrlPeriodTimesheetPayscaleVesselMaps</summary>
			public static readonly string PrlPeriodTimesheetPayscaleVesselMaps = "PrlPeriodTimesheetPayscaleVesselMaps";
			/// <summary>Member name PRLPeriodTran2s</summary>
			public static readonly string PRLPeriodTran2s = "PRLPeriodTran2s";
		}

		#region Class Member Declarations
		private EntityCollection<BudgetCrwGenericNodeCostEntity> _budgetCrwGenericNodeCosts;
		private EntityCollection<BudgetCrewCostEntity> _budgetCrewCosts;
		private EntityCollection<BudgetCrewOtherCrewCostEntity> _budgetCrewOtherCrewCosts;
		private EntityCollection<BudgetCrewTrainingCostsEntity> _budgetCrewTrainingCosts;
		private EntityCollection<BudgetVictualingCostEntity> _budgetVictualingCosts;
		private EntityCollection<CRWOBAccountDetailEntity> _cRWOBAccountDetails;
		private EntityCollection<CRWOBAccountTransactionMappingEntity> _cRWOBAccountTransactionMappings;
		private EntityCollection<PayAllowanceHeaderEntity> _payAllowanceHeaders;
		private EntityCollection<PRLClientAccumulatorMappingEntity> _pRLClientAccumulatorMappings;
		private EntityCollection<PRLClientContributionRateEntity> _pRLClientContributionRates;
		private EntityCollection<PRLClientPermTranEntity> _pRLClientPermTrans;
		private EntityCollection<PRLPayAccMapEntity> _pRLPayAccMaps;
		private EntityCollection<PrlPayscaleHeaderEntity> _prlPayscaleHeaders;
		private EntityCollection<PRLPayscaleItemDayMappingEntity> _pRLPayscaleItemDayMappings;
		private EntityCollection<PRLPayscaleItemDayMappingEntity> _prlpayscaleItemDayMappings1;
		private EntityCollection<PRLPayScaleItemStatusMapEntity> _pRLPayScaleItemStatusMaps;
		private EntityCollection<PrlPayscaleMapEntity> _prlPayscaleMaps;
		private EntityCollection<PrlPeriodAccumulatorEntity> _prlPeriodAccumulators;
		private EntityCollection<PRLPeriodCrewAllowanceDayEntity> _pRLPeriodCrewAllowanceDays;
		private EntityCollection<PRLPeriodCrewAllowancePayscaleEntity> _pRLPeriodCrewAllowancePayscales;
		private EntityCollection<PrlPeriodExtraCrewInputEntity> _prlPeriodExtraCrewInputs;
		private EntityCollection<PrlperiodHeaderAccumulatorEntity> _prlperiodHeaderAccumulators;
		private EntityCollection<PRLPeriodInputEntity> _pRLPeriodInputs;
		private EntityCollection<PrlPeriodTimeSheetPayscaleEntity> _prlPeriodTimeSheetPayscales;
		private EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity> _prlPeriodTimesheetPayscaleVesselMaps;
		private EntityCollection<PRLPeriodTran2Entity> _pRLPeriodTran2s;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #endregion

	    /// <summary> The custom properties for the type of this entity instance.</summary>
	    [System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary should not be modified.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary should not be modified.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#region Statics
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CrewPayScaleItemNameEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field is registered with an empty custom-property table, so lookups by field
            // name find an entry and not a missing key.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnAccountingName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnAvlblAtt", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnCalculatedPayment", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnColId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnDecimal", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnDeduction", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnDefaultCostCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnDefOfficer", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnDefRating", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnEndPoint", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnFieldSize", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnFormulae", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnFormulaeLock", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnIsAccumulator", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnIsApplicableForTimesheet", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnIsCancelled", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnIsConfigurableAtClient", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnIsSeniorityPay", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnMultiTransAllow", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnNominalCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnNotInPayscaleTotal", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnNumeric", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnOutputCode", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnPayattribute", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnPaySlipName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnRateIsMultiplier", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnRepseq", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnReqdForLetter", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnSeq", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnStaticField", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnTimeAttribute", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PsnUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion
		
		/// <summary> The entity validation action delegates for the entity.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewPayScaleItemNameRelations Relations
		{
			// A new relations object is built on every access. Callers that use it repeatedly can
			// hold on to one instance.
			get	{ return new CrewPayScaleItemNameRelations(); }
		}

		/// <summary>Gets the prefetch path to prefetch 'BudgetCrwGenericNodeCost' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwGenericNodeCosts
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<BudgetCrwGenericNodeCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwGenericNodeCostEntityFactory))), Relations.BudgetCrwGenericNodeCostEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwGenericNodeCostEntity, 0, null, null, null, null, "BudgetCrwGenericNodeCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'BudgetCrewCost' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewCosts
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewCostEntityFactory))), Relations.BudgetCrewCostEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewCostEntity, 0, null, null, null, null, "BudgetCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'BudgetCrewOtherCrewCost' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewOtherCrewCosts
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<BudgetCrewOtherCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewOtherCrewCostEntityFactory))), Relations.BudgetCrewOtherCrewCostEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewOtherCrewCostEntity, 0, null, null, null, null, "BudgetCrewOtherCrewCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'BudgetCrewTrainingCosts' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrewTrainingCosts
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<BudgetCrewTrainingCostsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewTrainingCostsEntityFactory))), Relations.BudgetCrewTrainingCostsEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrewTrainingCostsEntity, 0, null, null, null, null, "BudgetCrewTrainingCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'BudgetVictualingCost' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetVictualingCosts
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetVictualingCostEntityFactory))), Relations.BudgetVictualingCostEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, 0, null, null, null, null, "BudgetVictualingCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'CRWOBAccountDetail' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountDetails
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountDetailEntityFactory))), Relations.CRWOBAccountDetailEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, 0, null, null, null, null, "CRWOBAccountDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'CRWOBAccountTransactionMapping' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountTransactionMappings
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<CRWOBAccountTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountTransactionMappingEntityFactory))), Relations.CRWOBAccountTransactionMappingEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountTransactionMappingEntity, 0, null, null, null, null, "CRWOBAccountTransactionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PayAllowanceHeader' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceHeaders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PayAllowanceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceHeaderEntityFactory))), Relations.PayAllowanceHeaderEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceHeaderEntity, 0, null, null, null, null, "PayAllowanceHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLClientAccumulatorMapping' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClientAccumulatorMappings
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLClientAccumulatorMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientAccumulatorMappingEntityFactory))), Relations.PRLClientAccumulatorMappingEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientAccumulatorMappingEntity, 0, null, null, null, null, "PRLClientAccumulatorMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLClientContributionRate' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClientContributionRates
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLClientContributionRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientContributionRateEntityFactory))), Relations.PRLClientContributionRateEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, 0, null, null, null, null, "PRLClientContributionRates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLClientPermTran' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClientPermTrans
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLClientPermTranEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientPermTranEntityFactory))), Relations.PRLClientPermTranEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientPermTranEntity, 0, null, null, null, null, "PRLClientPermTrans", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLPayAccMap' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPayAccMaps
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLPayAccMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayAccMapEntityFactory))), Relations.PRLPayAccMapEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayAccMapEntity, 0, null, null, null, null, "PRLPayAccMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PrlPayscaleHeader' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleHeaders
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PrlPayscaleHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleHeaderEntityFactory))), Relations.PrlPayscaleHeaderEntityUsingSeniorityPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, 0, null, null, null, null, "PrlPayscaleHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLPayscaleItemDayMapping' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPayscaleItemDayMappings
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLPayscaleItemDayMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayscaleItemDayMappingEntityFactory))), Relations.PRLPayscaleItemDayMappingEntityUsingPsdDayPsnid, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayscaleItemDayMappingEntity, 0, null, null, null, null, "PRLPayscaleItemDayMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLPayscaleItemDayMapping' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlpayscaleItemDayMappings1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLPayscaleItemDayMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayscaleItemDayMappingEntityFactory))), Relations.PRLPayscaleItemDayMappingEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayscaleItemDayMappingEntity, 0, null, null, null, null, "PrlpayscaleItemDayMappings1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLPayScaleItemStatusMap' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPayScaleItemStatusMaps
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLPayScaleItemStatusMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayScaleItemStatusMapEntityFactory))), Relations.PRLPayScaleItemStatusMapEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayScaleItemStatusMapEntity, 0, null, null, null, null, "PRLPayScaleItemStatusMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PrlPayscaleMap' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleMaps
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PrlPayscaleMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleMapEntityFactory))), Relations.PrlPayscaleMapEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleMapEntity, 0, null, null, null, null, "PrlPayscaleMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PrlPeriodAccumulator' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodAccumulators
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PrlPeriodAccumulatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodAccumulatorEntityFactory))), Relations.PrlPeriodAccumulatorEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodAccumulatorEntity, 0, null, null, null, null, "PrlPeriodAccumulators", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLPeriodCrewAllowanceDay' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowanceDays
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLPeriodCrewAllowanceDayEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDayEntityFactory))), Relations.PRLPeriodCrewAllowanceDayEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDayEntity, 0, null, null, null, null, "PRLPeriodCrewAllowanceDays", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLPeriodCrewAllowancePayscale' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowancePayscales
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowancePayscaleEntityFactory))), Relations.PRLPeriodCrewAllowancePayscaleEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowancePayscaleEntity, 0, null, null, null, null, "PRLPeriodCrewAllowancePayscales", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PrlPeriodExtraCrewInput' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodExtraCrewInputs
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PrlPeriodExtraCrewInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodExtraCrewInputEntityFactory))), Relations.PrlPeriodExtraCrewInputEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewInputEntity, 0, null, null, null, null, "PrlPeriodExtraCrewInputs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PrlperiodHeaderAccumulator' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlperiodHeaderAccumulators
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PrlperiodHeaderAccumulatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlperiodHeaderAccumulatorEntityFactory))), Relations.PrlperiodHeaderAccumulatorEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlperiodHeaderAccumulatorEntity, 0, null, null, null, null, "PrlperiodHeaderAccumulators", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLPeriodInput' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodInputs
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLPeriodInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodInputEntityFactory))), Relations.PRLPeriodInputEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodInputEntity, 0, null, null, null, null, "PRLPeriodInputs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PrlPeriodTimeSheetPayscale' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodTimeSheetPayscales
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PrlPeriodTimeSheetPayscaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetPayscaleEntityFactory))), Relations.PrlPeriodTimeSheetPayscaleEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetPayscaleEntity, 0, null, null, null, null, "PrlPeriodTimeSheetPayscales", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PrlPeriodTimesheetPayscaleVesselMap' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodTimesheetPayscaleVesselMaps
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimesheetPayscaleVesselMapEntityFactory))), Relations.PrlPeriodTimesheetPayscaleVesselMapEntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimesheetPayscaleVesselMapEntity, 0, null, null, null, null, "PrlPeriodTimesheetPayscaleVesselMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary>Gets the prefetch path to prefetch 'PRLPeriodTran2' type related entities for this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2s
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))), Relations.PRLPeriodTran2EntityUsingPsnId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2s", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPayScaleItemNameEntity"/> class.</summary>
		public CrewPayScaleItemNameEntity():base("CrewPayScaleItemNameEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPayScaleItemNameEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPayScaleItemNameEntity(IEntityFields2 fields):base("CrewPayScaleItemNameEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewPayScaleItemNameEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPayScaleItemNameEntity</param>
		public CrewPayScaleItemNameEntity(IValidator validator):base("CrewPayScaleItemNameEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CrewPayScaleItemNameEntity"/> class.</summary>
		/// <param name="psnId">PK value for CrewPayScaleItemName which data should be fetched into this CrewPayScaleItemName object</param>
		public CrewPayScaleItemNameEntity(System.String psnId):base("CrewPayScaleItemNameEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here; no fetch happens. The entity stays new until an adapter
			// fills it.
			this.PsnId = psnId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPayScaleItemNameEntity"/> class.</summary>
		/// <param name="psnId">PK value for CrewPayScaleItemName which data should be fetched into this CrewPayScaleItemName object</param>
		/// <param name="validator">The custom validator object for this CrewPayScaleItemNameEntity</param>
		public CrewPayScaleItemNameEntity(System.String psnId, IValidator validator):base("CrewPayScaleItemNameEntity")
		{
			InitClassEmpty(validator, null);
			this.PsnId = psnId;
		}
		
		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPayScaleItemNameEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related collections are not read here. This must stay in
			// step with GetObjectData, which writes them only under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetCrwGenericNodeCosts = (EntityCollection<BudgetCrwGenericNodeCostEntity>)info.GetValue("_budgetCrwGenericNodeCosts", typeof(EntityCollection<BudgetCrwGenericNodeCostEntity>));
				_budgetCrewCosts = (EntityCollection<BudgetCrewCostEntity>)info.GetValue("_budgetCrewCosts", typeof(EntityCollection<BudgetCrewCostEntity>));
				_budgetCrewOtherCrewCosts = (EntityCollection<BudgetCrewOtherCrewCostEntity>)info.GetValue("_budgetCrewOtherCrewCosts", typeof(EntityCollection<BudgetCrewOtherCrewCostEntity>));
				_budgetCrewTrainingCosts = (EntityCollection<BudgetCrewTrainingCostsEntity>)info.GetValue("_budgetCrewTrainingCosts", typeof(EntityCollection<BudgetCrewTrainingCostsEntity>));
				_budgetVictualingCosts = (EntityCollection<BudgetVictualingCostEntity>)info.GetValue("_budgetVictualingCosts", typeof(EntityCollection<BudgetVictualingCostEntity>));
				_cRWOBAccountDetails = (EntityCollection<CRWOBAccountDetailEntity>)info.GetValue("_cRWOBAccountDetails", typeof(EntityCollection<CRWOBAccountDetailEntity>));
				_cRWOBAccountTransactionMappings = (EntityCollection<CRWOBAccountTransactionMappingEntity>)info.GetValue("_cRWOBAccountTransactionMappings", typeof(EntityCollection<CRWOBAccountTransactionMappingEntity>));
				_payAllowanceHeaders = (EntityCollection<PayAllowanceHeaderEntity>)info.GetValue("_payAllowanceHeaders", typeof(EntityCollection<PayAllowanceHeaderEntity>));
				_pRLClientAccumulatorMappings = (EntityCollection<PRLClientAccumulatorMappingEntity>)info.GetValue("_pRLClientAccumulatorMappings", typeof(EntityCollection<PRLClientAccumulatorMappingEntity>));
				_pRLClientContributionRates = (EntityCollection<PRLClientContributionRateEntity>)info.GetValue("_pRLClientContributionRates", typeof(EntityCollection<PRLClientContributionRateEntity>));
				_pRLClientPermTrans = (EntityCollection<PRLClientPermTranEntity>)info.GetValue("_pRLClientPermTrans", typeof(EntityCollection<PRLClientPermTranEntity>));
				_pRLPayAccMaps = (EntityCollection<PRLPayAccMapEntity>)info.GetValue("_pRLPayAccMaps", typeof(EntityCollection<PRLPayAccMapEntity>));
				_prlPayscaleHeaders = (EntityCollection<PrlPayscaleHeaderEntity>)info.GetValue("_prlPayscaleHeaders", typeof(EntityCollection<PrlPayscaleHeaderEntity>));
				_pRLPayscaleItemDayMappings = (EntityCollection<PRLPayscaleItemDayMappingEntity>)info.GetValue("_pRLPayscaleItemDayMappings", typeof(EntityCollection<PRLPayscaleItemDayMappingEntity>));
				_prlpayscaleItemDayMappings1 = (EntityCollection<PRLPayscaleItemDayMappingEntity>)info.GetValue("_prlpayscaleItemDayMappings1", typeof(EntityCollection<PRLPayscaleItemDayMappingEntity>));
				_pRLPayScaleItemStatusMaps = (EntityCollection<PRLPayScaleItemStatusMapEntity>)info.GetValue("_pRLPayScaleItemStatusMaps", typeof(EntityCollection<PRLPayScaleItemStatusMapEntity>));
				_prlPayscaleMaps = (EntityCollection<PrlPayscaleMapEntity>)info.GetValue("_prlPayscaleMaps", typeof(EntityCollection<PrlPayscaleMapEntity>));
				_prlPeriodAccumulators = (EntityCollection<PrlPeriodAccumulatorEntity>)info.GetValue("_prlPeriodAccumulators", typeof(EntityCollection<PrlPeriodAccumulatorEntity>));
				_pRLPeriodCrewAllowanceDays = (EntityCollection<PRLPeriodCrewAllowanceDayEntity>)info.GetValue("_pRLPeriodCrewAllowanceDays", typeof(EntityCollection<PRLPeriodCrewAllowanceDayEntity>));
				_pRLPeriodCrewAllowancePayscales = (EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>)info.GetValue("_pRLPeriodCrewAllowancePayscales", typeof(EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>));
				_prlPeriodExtraCrewInputs = (EntityCollection<PrlPeriodExtraCrewInputEntity>)info.GetValue("_prlPeriodExtraCrewInputs", typeof(EntityCollection<PrlPeriodExtraCrewInputEntity>));
				_prlperiodHeaderAccumulators = (EntityCollection<PrlperiodHeaderAccumulatorEntity>)info.GetValue("_prlperiodHeaderAccumulators", typeof(EntityCollection<PrlperiodHeaderAccumulatorEntity>));
				_pRLPeriodInputs = (EntityCollection<PRLPeriodInputEntity>)info.GetValue("_pRLPeriodInputs", typeof(EntityCollection<PRLPeriodInputEntity>));
				_prlPeriodTimeSheetPayscales = (EntityCollection<PrlPeriodTimeSheetPayscaleEntity>)info.GetValue("_prlPeriodTimeSheetPayscales", typeof(EntityCollection<PrlPeriodTimeSheetPayscaleEntity>));
				_prlPeriodTimesheetPayscaleVesselMaps = (EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity>)info.GetValue("_prlPeriodTimesheetPayscaleVesselMaps", typeof(EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity>));
				_pRLPeriodTran2s = (EntityCollection<PRLPeriodTran2Entity>)info.GetValue("_pRLPeriodTran2s", typeof(EntityCollection<PRLPeriodTran2Entity>));
				// Reconnects the deserialized collections to this entity once all of them have
				// been read.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)entity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)entity);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.BudgetCrewOtherCrewCosts.Add((BudgetCrewOtherCrewCostEntity)entity);
					break;
				case "BudgetCrewTrainingCosts":
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)entity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)entity);
					break;
				case "CRWOBAccountDetails":
					this.CRWOBAccountDetails.Add((CRWOBAccountDetailEntity)entity);
					break;
				case "CRWOBAccountTransactionMappings":
					this.CRWOBAccountTransactionMappings.Add((CRWOBAccountTransactionMappingEntity)entity);
					break;
				case "PayAllowanceHeaders":
					this.PayAllowanceHeaders.Add((PayAllowanceHeaderEntity)entity);
					break;
				case "PRLClientAccumulatorMappings":
					this.PRLClientAccumulatorMappings.Add((PRLClientAccumulatorMappingEntity)entity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)entity);
					break;
				case "PRLClientPermTrans":
					this.PRLClientPermTrans.Add((PRLClientPermTranEntity)entity);
					break;
				case "PRLPayAccMaps":
					this.PRLPayAccMaps.Add((PRLPayAccMapEntity)entity);
					break;
				case "PrlPayscaleHeaders":
					this.PrlPayscaleHeaders.Add((PrlPayscaleHeaderEntity)entity);
					break;
				case "PRLPayscaleItemDayMappings":
					this.PRLPayscaleItemDayMappings.Add((PRLPayscaleItemDayMappingEntity)entity);
					break;
				case "PrlpayscaleItemDayMappings1":
					this.PrlpayscaleItemDayMappings1.Add((PRLPayscaleItemDayMappingEntity)entity);
					break;
				case "PRLPayScaleItemStatusMaps":
					this.PRLPayScaleItemStatusMaps.Add((PRLPayScaleItemStatusMapEntity)entity);
					break;
				case "PrlPayscaleMaps":
					this.PrlPayscaleMaps.Add((PrlPayscaleMapEntity)entity);
					break;
				case "PrlPeriodAccumulators":
					this.PrlPeriodAccumulators.Add((PrlPeriodAccumulatorEntity)entity);
					break;
				case "PRLPeriodCrewAllowanceDays":
					this.PRLPeriodCrewAllowanceDays.Add((PRLPeriodCrewAllowanceDayEntity)entity);
					break;
				case "PRLPeriodCrewAllowancePayscales":
					this.PRLPeriodCrewAllowancePayscales.Add((PRLPeriodCrewAllowancePayscaleEntity)entity);
					break;
				case "PrlPeriodExtraCrewInputs":
					this.PrlPeriodExtraCrewInputs.Add((PrlPeriodExtraCrewInputEntity)entity);
					break;
				case "PrlperiodHeaderAccumulators":
					this.PrlperiodHeaderAccumulators.Add((PrlperiodHeaderAccumulatorEntity)entity);
					break;
				case "PRLPeriodInputs":
					this.PRLPeriodInputs.Add((PRLPeriodInputEntity)entity);
					break;
				case "PrlPeriodTimeSheetPayscales":
					this.PrlPeriodTimeSheetPayscales.Add((PrlPeriodTimeSheetPayscaleEntity)entity);
					break;
				case "PrlPeriodTimesheetPayscaleVesselMaps":
					this.PrlPeriodTimesheetPayscaleVesselMaps.Add((PrlPeriodTimesheetPayscaleVesselMapEntity)entity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)entity);
					break;
				default:
					// Property names not listed here are passed to the partial-class hook, so
					// custom relations can be added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the entity with the passed in name. Multiple relations can be available, only one can be returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>An IEnumerable with all relations for which the fkName is pointing to a FK in the entity on the other side of the relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the entity with the passed in name. Multiple relations can be available, only one can be returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>An IEnumerable with all relations for which the fkName is pointing to a FK in the entity on the other side of the relation.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetCrwGenericNodeCosts":
					relations.Add(Relations.BudgetCrwGenericNodeCostEntityUsingPsnId);
					break;
				case "BudgetCrewCosts":
					relations.Add(Relations.BudgetCrewCostEntityUsingPsnId);
					break;
				case "BudgetCrewOtherCrewCosts":
					relations.Add(Relations.BudgetCrewOtherCrewCostEntityUsingPsnId);
					break;
				case "BudgetCrewTrainingCosts":
					relations.Add(Relations.BudgetCrewTrainingCostsEntityUsingPsnId);
					break;
				case "BudgetVictualingCosts":
					relations.Add(Relations.BudgetVictualingCostEntityUsingPsnId);
					break;
				case "CRWOBAccountDetails":
					relations.Add(Relations.CRWOBAccountDetailEntityUsingPsnId);
					break;
				case "CRWOBAccountTransactionMappings":
					relations.Add(Relations.CRWOBAccountTransactionMappingEntityUsingPsnId);
					break;
				case "PayAllowanceHeaders":
					relations.Add(Relations.PayAllowanceHeaderEntityUsingPsnId);
					break;
				case "PRLClientAccumulatorMappings":
					relations.Add(Relations.PRLClientAccumulatorMappingEntityUsingPsnId);
					break;
				case "PRLClientContributionRates":
					relations.Add(Relations.PRLClientContributionRateEntityUsingPsnId);
					break;
				case "PRLClientPermTrans":
					relations.Add(Relations.PRLClientPermTranEntityUsingPsnId);
					break;
				case "PRLPayAccMaps":
					relations.Add(Relations.PRLPayAccMapEntityUsingPsnId);
					break;
				case "PrlPayscaleHeaders":
					relations.Add(Relations.PrlPayscaleHeaderEntityUsingSeniorityPsnId);
					break;
				case "PRLPayscaleItemDayMappings":
					relations.Add(Relations.PRLPayscaleItemDayMappingEntityUsingPsdDayPsnid);
					break;
				case "PrlpayscaleItemDayMappings1":
					relations.Add(Relations.PRLPayscaleItemDayMappingEntityUsingPsnId);
					break;
				case "PRLPayScaleItemStatusMaps":
					relations.Add(Relations.PRLPayScaleItemStatusMapEntityUsingPsnId);
					break;
				case "PrlPayscaleMaps":
					relations.Add(Relations.PrlPayscaleMapEntityUsingPsnId);
					break;
				case "PrlPeriodAccumulators":
					relations.Add(Relations.PrlPeriodAccumulatorEntityUsingPsnId);
					break;
				case "PRLPeriodCrewAllowanceDays":
					relations.Add(Relations.PRLPeriodCrewAllowanceDayEntityUsingPsnId);
					break;
				case "PRLPeriodCrewAllowancePayscales":
					relations.Add(Relations.PRLPeriodCrewAllowancePayscaleEntityUsingPsnId);
					break;
				case "PrlPeriodExtraCrewInputs":
					relations.Add(Relations.PrlPeriodExtraCrewInputEntityUsingPsnId);
					break;
				case "PrlperiodHeaderAccumulators":
					relations.Add(Relations.PrlperiodHeaderAccumulatorEntityUsingPsnId);
					break;
				case "PRLPeriodInputs":
					relations.Add(Relations.PRLPeriodInputEntityUsingPsnId);
					break;
				case "PrlPeriodTimeSheetPayscales":
					relations.Add(Relations.PrlPeriodTimeSheetPayscaleEntityUsingPsnId);
					break;
				case "PrlPeriodTimesheetPayscaleVesselMaps":
					relations.Add(Relations.PrlPeriodTimesheetPayscaleVesselMapEntityUsingPsnId);
					break;
				case "PRLPeriodTran2s":
					relations.Add(Relations.PRLPeriodTran2EntityUsingPsnId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>Checks if the relation mapped with the property with the name specified is a one way / single sided relation. If the passed in name is null,
		/// it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No relation of this entity is one-way, so the answer for null comes from the
					// base class alone.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)relatedEntity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.BudgetCrewOtherCrewCosts.Add((BudgetCrewOtherCrewCostEntity)relatedEntity);
					break;
				case "BudgetCrewTrainingCosts":
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)relatedEntity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)relatedEntity);
					break;
				case "CRWOBAccountDetails":
					this.CRWOBAccountDetails.Add((CRWOBAccountDetailEntity)relatedEntity);
					break;
				case "CRWOBAccountTransactionMappings":
					this.CRWOBAccountTransactionMappings.Add((CRWOBAccountTransactionMappingEntity)relatedEntity);
					break;
				case "PayAllowanceHeaders":
					this.PayAllowanceHeaders.Add((PayAllowanceHeaderEntity)relatedEntity);
					break;
				case "PRLClientAccumulatorMappings":
					this.PRLClientAccumulatorMappings.Add((PRLClientAccumulatorMappingEntity)relatedEntity);
					break;
				case "PRLClientContributionRates":
					this.PRLClientContributionRates.Add((PRLClientContributionRateEntity)relatedEntity);
					break;
				case "PRLClientPermTrans":
					this.PRLClientPermTrans.Add((PRLClientPermTranEntity)relatedEntity);
					break;
				case "PRLPayAccMaps":
					this.PRLPayAccMaps.Add((PRLPayAccMapEntity)relatedEntity);
					break;
				case "PrlPayscaleHeaders":
					this.PrlPayscaleHeaders.Add((PrlPayscaleHeaderEntity)relatedEntity);
					break;
				case "PRLPayscaleItemDayMappings":
					this.PRLPayscaleItemDayMappings.Add((PRLPayscaleItemDayMappingEntity)relatedEntity);
					break;
				case "PrlpayscaleItemDayMappings1":
					this.PrlpayscaleItemDayMappings1.Add((PRLPayscaleItemDayMappingEntity)relatedEntity);
					break;
				case "PRLPayScaleItemStatusMaps":
					this.PRLPayScaleItemStatusMaps.Add((PRLPayScaleItemStatusMapEntity)relatedEntity);
					break;
				case "PrlPayscaleMaps":
					this.PrlPayscaleMaps.Add((PrlPayscaleMapEntity)relatedEntity);
					break;
				case "PrlPeriodAccumulators":
					this.PrlPeriodAccumulators.Add((PrlPeriodAccumulatorEntity)relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDays":
					this.PRLPeriodCrewAllowanceDays.Add((PRLPeriodCrewAllowanceDayEntity)relatedEntity);
					break;
				case "PRLPeriodCrewAllowancePayscales":
					this.PRLPeriodCrewAllowancePayscales.Add((PRLPeriodCrewAllowancePayscaleEntity)relatedEntity);
					break;
				case "PrlPeriodExtraCrewInputs":
					this.PrlPeriodExtraCrewInputs.Add((PrlPeriodExtraCrewInputEntity)relatedEntity);
					break;
				case "PrlperiodHeaderAccumulators":
					this.PrlperiodHeaderAccumulators.Add((PrlperiodHeaderAccumulatorEntity)relatedEntity);
					break;
				case "PRLPeriodInputs":
					this.PRLPeriodInputs.Add((PRLPeriodInputEntity)relatedEntity);
					break;
				case "PrlPeriodTimeSheetPayscales":
					this.PrlPeriodTimeSheetPayscales.Add((PrlPeriodTimeSheetPayscaleEntity)relatedEntity);
					break;
				case "PrlPeriodTimesheetPayscaleVesselMaps":
					this.PrlPeriodTimesheetPayscaleVesselMaps.Add((PrlPeriodTimesheetPayscaleVesselMapEntity)relatedEntity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the specified entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetCrwGenericNodeCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrwGenericNodeCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewOtherCrewCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrewOtherCrewCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetCrewTrainingCosts":
					base.PerformRelatedEntityRemoval(this.BudgetCrewTrainingCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetVictualingCosts":
					base.PerformRelatedEntityRemoval(this.BudgetVictualingCosts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAccountDetails":
					base.PerformRelatedEntityRemoval(this.CRWOBAccountDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAccountTransactionMappings":
					base.PerformRelatedEntityRemoval(this.CRWOBAccountTransactionMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PayAllowanceHeaders":
					base.PerformRelatedEntityRemoval(this.PayAllowanceHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientAccumulatorMappings":
					base.PerformRelatedEntityRemoval(this.PRLClientAccumulatorMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientContributionRates":
					base.PerformRelatedEntityRemoval(this.PRLClientContributionRates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClientPermTrans":
					base.PerformRelatedEntityRemoval(this.PRLClientPermTrans, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPayAccMaps":
					base.PerformRelatedEntityRemoval(this.PRLPayAccMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayscaleHeaders":
					base.PerformRelatedEntityRemoval(this.PrlPayscaleHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPayscaleItemDayMappings":
					base.PerformRelatedEntityRemoval(this.PRLPayscaleItemDayMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlpayscaleItemDayMappings1":
					base.PerformRelatedEntityRemoval(this.PrlpayscaleItemDayMappings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPayScaleItemStatusMaps":
					base.PerformRelatedEntityRemoval(this.PRLPayScaleItemStatusMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayscaleMaps":
					base.PerformRelatedEntityRemoval(this.PrlPayscaleMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodAccumulators":
					base.PerformRelatedEntityRemoval(this.PrlPeriodAccumulators, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodCrewAllowanceDays":
					base.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowanceDays, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodCrewAllowancePayscales":
					base.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowancePayscales, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodExtraCrewInputs":
					base.PerformRelatedEntityRemoval(this.PrlPeriodExtraCrewInputs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlperiodHeaderAccumulators":
					base.PerformRelatedEntityRemoval(this.PrlperiodHeaderAccumulators, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodInputs":
					base.PerformRelatedEntityRemoval(this.PRLPeriodInputs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodTimeSheetPayscales":
					base.PerformRelatedEntityRemoval(this.PrlPeriodTimeSheetPayscales, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodTimesheetPayscaleVesselMaps":
					base.PerformRelatedEntityRemoval(this.PrlPeriodTimesheetPayscaleVesselMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTran2s":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTran2s, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity types where the FK fields of those entity types are pointing to the PK field(s) of the current entity</summary>
		/// <returns>List of IEntity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entity types which are mapped to fields of the current entity and are contained. In other words, the FK fields of the current entity are
		/// pointing to the entities returned.</summary>
		/// <returns>List of IEntity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all EntityCollections with a related to the current entity. Only 1:n related collections are returned.</summary>
		/// <returns>List of IEntityCollection instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetCrwGenericNodeCosts);
			toReturn.Add(this.BudgetCrewCosts);
			toReturn.Add(this.BudgetCrewOtherCrewCosts);
			toReturn.Add(this.BudgetCrewTrainingCosts);
			toReturn.Add(this.BudgetVictualingCosts);
			toReturn.Add(this.CRWOBAccountDetails);
			toReturn.Add(this.CRWOBAccountTransactionMappings);
			toReturn.Add(this.PayAllowanceHeaders);
			toReturn.Add(this.PRLClientAccumulatorMappings);
			toReturn.Add(this.PRLClientContributionRates);
			toReturn.Add(this.PRLClientPermTrans);
			toReturn.Add(this.PRLPayAccMaps);
			toReturn.Add(this.PrlPayscaleHeaders);
			toReturn.Add(this.PRLPayscaleItemDayMappings);
			toReturn.Add(this.PrlpayscaleItemDayMappings1);
			toReturn.Add(this.PRLPayScaleItemStatusMaps);
			toReturn.Add(this.PrlPayscaleMaps);
			toReturn.Add(this.PrlPeriodAccumulators);
			toReturn.Add(this.PRLPeriodCrewAllowanceDays);
			toReturn.Add(this.PRLPeriodCrewAllowancePayscales);
			toReturn.Add(this.PrlPeriodExtraCrewInputs);
			toReturn.Add(this.PrlperiodHeaderAccumulators);
			toReturn.Add(this.PRLPeriodInputs);
			toReturn.Add(this.PrlPeriodTimeSheetPayscales);
			toReturn.Add(this.PrlPeriodTimesheetPayscaleVesselMaps);
			toReturn.Add(this.PRLPeriodTran2s);
			return toReturn;
		}

		/// <summary>Serializes this entity using the custom serialization logic found in the interface ISerializable. This method should only be used by .NET internals.</summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null, so after a round trip they come back as null and are not empty.
				info.AddValue("_budgetCrwGenericNodeCosts", ((_budgetCrwGenericNodeCosts!=null) && (_budgetCrwGenericNodeCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrwGenericNodeCosts:null);
				info.AddValue("_budgetCrewCosts", ((_budgetCrewCosts!=null) && (_budgetCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewCosts:null);
				info.AddValue("_budgetCrewOtherCrewCosts", ((_budgetCrewOtherCrewCosts!=null) && (_budgetCrewOtherCrewCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewOtherCrewCosts:null);
				info.AddValue("_budgetCrewTrainingCosts", ((_budgetCrewTrainingCosts!=null) && (_budgetCrewTrainingCosts.Count>0) && !this.MarkedForDeletion)?_budgetCrewTrainingCosts:null);
				info.AddValue("_budgetVictualingCosts", ((_budgetVictualingCosts!=null) && (_budgetVictualingCosts.Count>0) && !this.MarkedForDeletion)?_budgetVictualingCosts:null);
				info.AddValue("_cRWOBAccountDetails", ((_cRWOBAccountDetails!=null) && (_cRWOBAccountDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBAccountDetails:null);
				info.AddValue("_cRWOBAccountTransactionMappings", ((_cRWOBAccountTransactionMappings!=null) && (_cRWOBAccountTransactionMappings.Count>0) && !this.MarkedForDeletion)?_cRWOBAccountTransactionMappings:null);
				info.AddValue("_payAllowanceHeaders", ((_payAllowanceHeaders!=null) && (_payAllowanceHeaders.Count>0) && !this.MarkedForDeletion)?_payAllowanceHeaders:null);
				info.AddValue("_pRLClientAccumulatorMappings", ((_pRLClientAccumulatorMappings!=null) && (_pRLClientAccumulatorMappings.Count>0) && !this.MarkedForDeletion)?_pRLClientAccumulatorMappings:null);
				info.AddValue("_pRLClientContributionRates", ((_pRLClientContributionRates!=null) && (_pRLClientContributionRates.Count>0) && !this.MarkedForDeletion)?_pRLClientContributionRates:null);
				info.AddValue("_pRLClientPermTrans", ((_pRLClientPermTrans!=null) && (_pRLClientPermTrans.Count>0) && !this.MarkedForDeletion)?_pRLClientPermTrans:null);
				info.AddValue("_pRLPayAccMaps", ((_pRLPayAccMaps!=null) && (_pRLPayAccMaps.Count>0) && !this.MarkedForDeletion)?_pRLPayAccMaps:null);
				info.AddValue("_prlPayscaleHeaders", ((_prlPayscaleHeaders!=null) && (_prlPayscaleHeaders.Count>0) && !this.MarkedForDeletion)?_prlPayscaleHeaders:null);
				info.AddValue("_pRLPayscaleItemDayMappings", ((_pRLPayscaleItemDayMappings!=null) && (_pRLPayscaleItemDayMappings.Count>0) && !this.MarkedForDeletion)?_pRLPayscaleItemDayMappings:null);
				info.AddValue("_prlpayscaleItemDayMappings1", ((_prlpayscaleItemDayMappings1!=null) && (_prlpayscaleItemDayMappings1.Count>0) && !this.MarkedForDeletion)?_prlpayscaleItemDayMappings1:null);
				info.AddValue("_pRLPayScaleItemStatusMaps", ((_pRLPayScaleItemStatusMaps!=null) && (_pRLPayScaleItemStatusMaps.Count>0) && !this.MarkedForDeletion)?_pRLPayScaleItemStatusMaps:null);
				info.AddValue("_prlPayscaleMaps", ((_prlPayscaleMaps!=null) && (_prlPayscaleMaps.Count>0) && !this.MarkedForDeletion)?_prlPayscaleMaps:null);
				info.AddValue("_prlPeriodAccumulators", ((_prlPeriodAccumulators!=null) && (_prlPeriodAccumulators.Count>0) && !this.MarkedForDeletion)?_prlPeriodAccumulators:null);
				info.AddValue("_pRLPeriodCrewAllowanceDays", ((_pRLPeriodCrewAllowanceDays!=null) && (_pRLPeriodCrewAllowanceDays.Count>0) && !this.MarkedForDeletion)?_pRLPeriodCrewAllowanceDays:null);
				info.AddValue("_pRLPeriodCrewAllowancePayscales", ((_pRLPeriodCrewAllowancePayscales!=null) && (_pRLPeriodCrewAllowancePayscales.Count>0) && !this.MarkedForDeletion)?_pRLPeriodCrewAllowancePayscales:null);
				info.AddValue("_prlPeriodExtraCrewInputs", ((_prlPeriodExtraCrewInputs!=null) && (_prlPeriodExtraCrewInputs.Count>0) && !this.MarkedForDeletion)?_prlPeriodExtraCrewInputs:null);
				info.AddValue("_prlperiodHeaderAccumulators", ((_prlperiodHeaderAccumulators!=null) && (_prlperiodHeaderAccumulators.Count>0) && !this.MarkedForDeletion)?_prlperiodHeaderAccumulators:null);
				info.AddValue("_pRLPeriodInputs", ((_pRLPeriodInputs!=null) && (_pRLPeriodInputs.Count>0) && !this.MarkedForDeletion)?_pRLPeriodInputs:null);
				info.AddValue("_prlPeriodTimeSheetPayscales", ((_prlPeriodTimeSheetPayscales!=null) && (_prlPeriodTimeSheetPayscales.Count>0) && !this.MarkedForDeletion)?_prlPeriodTimeSheetPayscales:null);
				info.AddValue("_prlPeriodTimesheetPayscaleVesselMaps", ((_prlPeriodTimesheetPayscaleVesselMaps!=null) && (_prlPeriodTimesheetPayscaleVesselMaps.Count>0) && !this.MarkedForDeletion)?_prlPeriodTimesheetPayscaleVesselMaps:null);
				info.AddValue("_pRLPeriodTran2s", ((_pRLPeriodTran2s!=null) && (_pRLPeriodTran2s.Count>0) && !this.MarkedForDeletion)?_pRLPeriodTran2s:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewPayScaleItemNameEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewPayScaleItemNameRelations().GetAllRelations();
		}

		#region Custom Entity code

		/// <summary>
		/// Returns a new predicate bucket which filters the related 'BudgetCrwGenericNodeCost' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrwGenericNodeCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PsnId. On a new entity whose key has not been generated
			// yet, that value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrwGenericNodeCostFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'BudgetCrewCost' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewCostFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'BudgetCrewOtherCrewCost' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewOtherCrewCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewOtherCrewCostFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'BudgetCrewTrainingCosts' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetCrewTrainingCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetCrewTrainingCostsFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'BudgetVictualingCost' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetVictualingCosts()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetVictualingCostFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'CRWOBAccountDetail' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountDetailFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'CRWOBAccountTransactionMapping' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountTransactionMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountTransactionMappingFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PayAllowanceHeader' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceHeaderFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLClientAccumulatorMapping' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientAccumulatorMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientAccumulatorMappingFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLClientContributionRate' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientContributionRates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientContributionRateFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLClientPermTran' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClientPermTrans()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientPermTranFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLPayAccMap' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPayAccMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPayAccMapFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PrlPayscaleHeader' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Payscale headers are linked through their SeniorityPsnId column, not PsnId. This
			// matches PrlPayscaleHeaderEntityUsingSeniorityPsnId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleHeaderFields.SeniorityPsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLPayscaleItemDayMapping' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPayscaleItemDayMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter matches on PsdDayPsnid. GetRelationInfoPrlpayscaleItemDayMappings1 below
			// filters the same entity type on PsnId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPayscaleItemDayMappingFields.PsdDayPsnid, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLPayscaleItemDayMapping' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlpayscaleItemDayMappings1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPayscaleItemDayMappingFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLPayScaleItemStatusMap' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPayScaleItemStatusMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPayScaleItemStatusMapFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PrlPayscaleMap' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleMapFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PrlPeriodAccumulator' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodAccumulators()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodAccumulatorFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLPeriodCrewAllowanceDay' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowanceDays()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodCrewAllowanceDayFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLPeriodCrewAllowancePayscale' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowancePayscales()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodCrewAllowancePayscaleFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PrlPeriodExtraCrewInput' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodExtraCrewInputs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodExtraCrewInputFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PrlperiodHeaderAccumulator' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlperiodHeaderAccumulators()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlperiodHeaderAccumulatorFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLPeriodInput' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodInputs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodInputFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PrlPeriodTimeSheetPayscale' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodTimeSheetPayscales()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodTimeSheetPayscaleFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PrlPeriodTimesheetPayscaleVesselMap' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodTimesheetPayscaleVesselMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodTimesheetPayscaleVesselMapFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		/// <summary>
		/// Returns a new predicate bucket which filters the related 'PRLPeriodTran2' entities of this entity
		/// </summary>
		/// <returns>predicate bucket with the filter on the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2s()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.PsnId, null, ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}


		#endregion


		/// <summary>
		/// Creates the entity factory
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the collection queue passed in.</summary>
		/// <param name="collectionsQueue">queue to enqueue with member variable collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. Reordering one of them assigns collections to
			// the wrong fields and breaks the casts.
			collectionsQueue.Enqueue(_budgetCrwGenericNodeCosts);
			collectionsQueue.Enqueue(_budgetCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewOtherCrewCosts);
			collectionsQueue.Enqueue(_budgetCrewTrainingCosts);
			collectionsQueue.Enqueue(_budgetVictualingCosts);
			collectionsQueue.Enqueue(_cRWOBAccountDetails);
			collectionsQueue.Enqueue(_cRWOBAccountTransactionMappings);
			collectionsQueue.Enqueue(_payAllowanceHeaders);
			collectionsQueue.Enqueue(_pRLClientAccumulatorMappings);
			collectionsQueue.Enqueue(_pRLClientContributionRates);
			collectionsQueue.Enqueue(_pRLClientPermTrans);
			collectionsQueue.Enqueue(_pRLPayAccMaps);
			collectionsQueue.Enqueue(_prlPayscaleHeaders);
			collectionsQueue.Enqueue(_pRLPayscaleItemDayMappings);
			collectionsQueue.Enqueue(_prlpayscaleItemDayMappings1);
			collectionsQueue.Enqueue(_pRLPayScaleItemStatusMaps);
			collectionsQueue.Enqueue(_prlPayscaleMaps);
			collectionsQueue.Enqueue(_prlPeriodAccumulators);
			collectionsQueue.Enqueue(_pRLPeriodCrewAllowanceDays);
			collectionsQueue.Enqueue(_pRLPeriodCrewAllowancePayscales);
			collectionsQueue.Enqueue(_prlPeriodExtraCrewInputs);
			collectionsQueue.Enqueue(_prlperiodHeaderAccumulators);
			collectionsQueue.Enqueue(_pRLPeriodInputs);
			collectionsQueue.Enqueue(_prlPeriodTimeSheetPayscales);
			collectionsQueue.Enqueue(_prlPeriodTimesheetPayscaleVesselMaps);
			collectionsQueue.Enqueue(_pRLPeriodTran2s);
		}

		/// <summary>Gets the member collections of this entity from the queue passed in</summary>
		/// <param name="collectionsQueue">queue to dequeue from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetCrwGenericNodeCosts = (EntityCollection<BudgetCrwGenericNodeCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewCosts = (EntityCollection<BudgetCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewOtherCrewCosts = (EntityCollection<BudgetCrewOtherCrewCostEntity>)collectionsQueue.Dequeue();
			_budgetCrewTrainingCosts = (EntityCollection<BudgetCrewTrainingCostsEntity>)collectionsQueue.Dequeue();
			_budgetVictualingCosts = (EntityCollection<BudgetVictualingCostEntity>)collectionsQueue.Dequeue();
			_cRWOBAccountDetails = (EntityCollection<CRWOBAccountDetailEntity>)collectionsQueue.Dequeue();
			_cRWOBAccountTransactionMappings = (EntityCollection<CRWOBAccountTransactionMappingEntity>)collectionsQueue.Dequeue();
			_payAllowanceHeaders = (EntityCollection<PayAllowanceHeaderEntity>)collectionsQueue.Dequeue();
			_pRLClientAccumulatorMappings = (EntityCollection<PRLClientAccumulatorMappingEntity>)collectionsQueue.Dequeue();
			_pRLClientContributionRates = (EntityCollection<PRLClientContributionRateEntity>)collectionsQueue.Dequeue();
			_pRLClientPermTrans = (EntityCollection<PRLClientPermTranEntity>)collectionsQueue.Dequeue();
			_pRLPayAccMaps = (EntityCollection<PRLPayAccMapEntity>)collectionsQueue.Dequeue();
			_prlPayscaleHeaders = (EntityCollection<PrlPayscaleHeaderEntity>)collectionsQueue.Dequeue();
			_pRLPayscaleItemDayMappings = (EntityCollection<PRLPayscaleItemDayMappingEntity>)collectionsQueue.Dequeue();
			_prlpayscaleItemDayMappings1 = (EntityCollection<PRLPayscaleItemDayMappingEntity>)collectionsQueue.Dequeue();
			_pRLPayScaleItemStatusMaps = (EntityCollection<PRLPayScaleItemStatusMapEntity>)collectionsQueue.Dequeue();
			_prlPayscaleMaps = (EntityCollection<PrlPayscaleMapEntity>)collectionsQueue.Dequeue();
			_prlPeriodAccumulators = (EntityCollection<PrlPeriodAccumulatorEntity>)collectionsQueue.Dequeue();
			_pRLPeriodCrewAllowanceDays = (EntityCollection<PRLPeriodCrewAllowanceDayEntity>)collectionsQueue.Dequeue();
			_pRLPeriodCrewAllowancePayscales = (EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>)collectionsQueue.Dequeue();
			_prlPeriodExtraCrewInputs = (EntityCollection<PrlPeriodExtraCrewInputEntity>)collectionsQueue.Dequeue();
			_prlperiodHeaderAccumulators = (EntityCollection<PrlperiodHeaderAccumulatorEntity>)collectionsQueue.Dequeue();
			_pRLPeriodInputs = (EntityCollection<PRLPeriodInputEntity>)collectionsQueue.Dequeue();
			_prlPeriodTimeSheetPayscales = (EntityCollection<PrlPeriodTimeSheetPayscaleEntity>)collectionsQueue.Dequeue();
			_prlPeriodTimesheetPayscaleVesselMaps = (EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity>)collectionsQueue.Dequeue();
			_pRLPeriodTran2s = (EntityCollection<PRLPeriodTran2Entity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections, regardless of their type</summary>
		/// <returns>true if there are populated related entity collections in this entity</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it holds no
			// entities.
			toReturn |= (_budgetCrwGenericNodeCosts != null);
			toReturn |= (_budgetCrewCosts != null);
			toReturn |= (_budgetCrewOtherCrewCosts != null);
			toReturn |= (_budgetCrewTrainingCosts != null);
			toReturn |= (_budgetVictualingCosts != null);
			toReturn |= (_cRWOBAccountDetails != null);
			toReturn |= (_cRWOBAccountTransactionMappings != null);
			toReturn |= (_payAllowanceHeaders != null);
			toReturn |= (_pRLClientAccumulatorMappings != null);
			toReturn |= (_pRLClientContributionRates != null);
			toReturn |= (_pRLClientPermTrans != null);
			toReturn |= (_pRLPayAccMaps != null);
			toReturn |= (_prlPayscaleHeaders != null);
			toReturn |= (_pRLPayscaleItemDayMappings != null);
			toReturn |= (_prlpayscaleItemDayMappings1 != null);
			toReturn |= (_pRLPayScaleItemStatusMaps != null);
			toReturn |= (_prlPayscaleMaps != null);
			toReturn |= (_prlPeriodAccumulators != null);
			toReturn |= (_pRLPeriodCrewAllowanceDays != null);
			toReturn |= (_pRLPeriodCrewAllowancePayscales != null);
			toReturn |= (_prlPeriodExtraCrewInputs != null);
			toReturn |= (_prlperiodHeaderAccumulators != null);
			toReturn |= (_pRLPeriodInputs != null);
			toReturn |= (_prlPeriodTimeSheetPayscales != null);
			toReturn |= (_prlPeriodTimesheetPayscaleVesselMaps != null);
			toReturn |= (_pRLPeriodTran2s != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates new member collections and puts them on the collectionsQueueToAddTo queue. They're initialized and configured with the correct parameters. 
		/// </summary>
		/// <param name="collectionsQueue">The queue of entity collections to add the member collections to</param>
		/// <param name="requiredQueue">The queue with bits instructing this routine whether the collection in collectionsQueue is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue from requiredQueue consumes one flag per collection, in the same fixed
			// order as the member queue. When a flag is false, null is placed so the positions
			// stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrwGenericNodeCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwGenericNodeCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrewOtherCrewCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewOtherCrewCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetCrewTrainingCostsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrewTrainingCostsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetVictualingCostEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBAccountDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBAccountTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountTransactionMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PayAllowanceHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLClientAccumulatorMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientAccumulatorMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLClientContributionRateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientContributionRateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLClientPermTranEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientPermTranEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPayAccMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayAccMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPayscaleHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPayscaleItemDayMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayscaleItemDayMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPayscaleItemDayMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayscaleItemDayMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPayScaleItemStatusMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayScaleItemStatusMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPayscaleMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPeriodAccumulatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodAccumulatorEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodCrewAllowanceDayEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDayEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowancePayscaleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPeriodExtraCrewInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodExtraCrewInputEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlperiodHeaderAccumulatorEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlperiodHeaderAccumulatorEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodInputEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPeriodTimeSheetPayscaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetPayscaleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimesheetPayscaleVesselMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. The data objects can be entities, in that case they're returned as IEntityCore
		/// objects, or EntityCollections, in that case they're returned as IEntityCollection2 objects.</summary>
		/// <returns>Dictionary with per member variable of this entity a name - value pair, or an empty collection if no related data was available. Key is member name, value is
		/// related entity object or related entity collection object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetCrwGenericNodeCosts", _budgetCrwGenericNodeCosts);
			toReturn.Add("BudgetCrewCosts", _budgetCrewCosts);
			toReturn.Add("BudgetCrewOtherCrewCosts", _budgetCrewOtherCrewCosts);
			toReturn.Add("BudgetCrewTrainingCosts", _budgetCrewTrainingCosts);
			toReturn.Add("BudgetVictualingCosts", _budgetVictualingCosts);
			toReturn.Add("CRWOBAccountDetails", _cRWOBAccountDetails);
			toReturn.Add("CRWOBAccountTransactionMappings", _cRWOBAccountTransactionMappings);
			toReturn.Add("PayAllowanceHeaders", _payAllowanceHeaders);
			toReturn.Add("PRLClientAccumulatorMappings", _pRLClientAccumulatorMappings);
			toReturn.Add("PRLClientContributionRates", _pRLClientContributionRates);
			toReturn.Add("PRLClientPermTrans", _pRLClientPermTrans);
			toReturn.Add("PRLPayAccMaps", _pRLPayAccMaps);
			toReturn.Add("PrlPayscaleHeaders", _prlPayscaleHeaders);
			toReturn.Add("PRLPayscaleItemDayMappings", _pRLPayscaleItemDayMappings);
			toReturn.Add("PrlpayscaleItemDayMappings1", _prlpayscaleItemDayMappings1);
			toReturn.Add("PRLPayScaleItemStatusMaps", _pRLPayScaleItemStatusMaps);
			toReturn.Add("PrlPayscaleMaps", _prlPayscaleMaps);
			toReturn.Add("PrlPeriodAccumulators", _prlPeriodAccumulators);
			toReturn.Add("PRLPeriodCrewAllowanceDays", _pRLPeriodCrewAllowanceDays);
			toReturn.Add("PRLPeriodCrewAllowancePayscales", _pRLPeriodCrewAllowancePayscales);
			toReturn.Add("PrlPeriodExtraCrewInputs", _prlPeriodExtraCrewInputs);
			toReturn.Add("PrlperiodHeaderAccumulators", _prlperiodHeaderAccumulators);
			toReturn.Add("PRLPeriodInputs", _pRLPeriodInputs);
			toReturn.Add("PrlPeriodTimeSheetPayscales", _prlPeriodTimeSheetPayscales);
			toReturn.Add("PrlPeriodTimesheetPayscaleVesselMaps", _prlPeriodTimesheetPayscaleVesselMaps);
			toReturn.Add("PRLPeriodTran2s", _pRLPeriodTran2s);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
			PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPayScaleItemNameEntity</param>
		/// <param name="fields">Fields of this entity</param>
 		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as they are. Otherwise a fresh set is
			// created, so the constructors never share field objects.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
            InitClassMembers();
            OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary> The custom properties for this entity type. The returned Dictionary should not be modified.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		#endregion

		#region Property wrappers
		/// <summary> Represents the wrapper for the property PsnAccountingName</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnAccountingName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual string PsnAccountingName
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnAccountingName, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnAccountingName, value); }
		}

		/// <summary> Represents the wrapper for the property PsnAvlblAtt</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnAvlblAtt".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 PsnAvlblAtt
		{ 
			get { return (System.Int32)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnAvlblAtt, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnAvlblAtt, value); }
		}

		/// <summary> Represents the wrapper for the property PsnCalculatedPayment</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnCalculatedPayment".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnCalculatedPayment
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnCalculatedPayment, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnCalculatedPayment, value); }
		}

		/// <summary> Represents the wrapper for the property PsnCode</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual string PsnCode
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnCode, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnCode, value); }
		}

		/// <summary> Represents the wrapper for the property PsnColId</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnColId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int32> PsnColId
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnColId, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnColId, value); }
		}

		/// <summary> Represents the wrapper for the property PsnDate</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PsnDate
		{ 
			get { return (System.Boolean)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnDate, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnDate, value); }
		}

		/// <summary> Represents the wrapper for the property PsnDecimal</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnDecimal".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 PsnDecimal
		{ 
			get { return (System.Int32)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnDecimal, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnDecimal, value); }
		}

		/// <summary> Represents the wrapper for the property PsnDeduction</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnDeduction".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnDeduction
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnDeduction, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnDeduction, value); }
		}

		/// <summary> Represents the wrapper for the property PsnDefaultCostCode</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnDefaultCostCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual string PsnDefaultCostCode
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnDefaultCostCode, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnDefaultCostCode, value); }
		}

		/// <summary> Represents the wrapper for the property PsnDefOfficer</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnDefOfficer".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PsnDefOfficer
		{ 
			get { return (System.Boolean)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnDefOfficer, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnDefOfficer, value); }
		}

		/// <summary> Represents the wrapper for the property PsnDefRating</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnDefRating".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PsnDefRating
		{ 
			get { return (System.Boolean)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnDefRating, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnDefRating, value); }
		}

		/// <summary> Represents the wrapper for the property PsnEndPoint</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnEndPoint".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual string PsnEndPoint
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnEndPoint, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnEndPoint, value); }
		}

		/// <summary> Represents the wrapper for the property PsnFieldSize</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnFieldSize".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int32> PsnFieldSize
		{ 
			get { return (Nullable<System.Int32>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnFieldSize, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnFieldSize, value); }
		}

		/// <summary> Represents the wrapper for the property PsnFormulae</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnFormulae".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual string PsnFormulae
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnFormulae, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnFormulae, value); }
		}

		/// <summary> Represents the wrapper for the property PsnFormulaeLock</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnFormulaeLock".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnFormulaeLock
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnFormulaeLock, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnFormulaeLock, value); }
		}

		/// <summary> Represents the wrapper for the property PsnId</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 7.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PsnId
		{ 
			get { return (System.String)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnId, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnId, value); }
		}

		/// <summary> Represents the wrapper for the property PsnIsAccumulator</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnIsAccumulator".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnIsAccumulator
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsAccumulator, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsAccumulator, value); }
		}

		/// <summary> Represents the wrapper for the property PsnIsApplicableForTimesheet</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnIsApplicableForTimesheet".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnIsApplicableForTimesheet
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsApplicableForTimesheet, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsApplicableForTimesheet, value); }
		}

		/// <summary> Represents the wrapper for the property PsnIsCancelled</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnIsCancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnIsCancelled
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsCancelled, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsCancelled, value); }
		}

		/// <summary> Represents the wrapper for the property PsnIsConfigurableAtClient</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnIsConfigurableAtClient".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnIsConfigurableAtClient
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsConfigurableAtClient, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsConfigurableAtClient, value); }
		}

		/// <summary> Represents the wrapper for the property PsnIsSeniorityPay</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnIsSeniorityPay".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PsnIsSeniorityPay
		{ 
			get { return (System.Boolean)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsSeniorityPay, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnIsSeniorityPay, value); }
		}

		/// <summary> Represents the wrapper for the property PsnMultiTransAllow</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnMultiTransAllow".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnMultiTransAllow
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnMultiTransAllow, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnMultiTransAllow, value); }
		}

		/// <summary> Represents the wrapper for the property PsnName</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual string PsnName
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnName, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnName, value); }
		}

		/// <summary> Represents the wrapper for the property PsnNominalCode</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnNominalCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual string PsnNominalCode
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnNominalCode, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnNominalCode, value); }
		}

		/// <summary> Represents the wrapper for the property PsnNotInPayscaleTotal</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnNotInPayscaleTotal".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnNotInPayscaleTotal
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnNotInPayscaleTotal, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnNotInPayscaleTotal, value); }
		}

		/// <summary> Represents the wrapper for the property PsnNumeric</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnNumeric".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PsnNumeric
		{ 
			get { return (System.Boolean)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnNumeric, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnNumeric, value); }
		}

		/// <summary> Represents the wrapper for the property PsnOutputCode</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnOutputCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual string PsnOutputCode
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnOutputCode, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnOutputCode, value); }
		}

		/// <summary> Represents the wrapper for the property PsnPayattribute</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnPayattribute".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 PsnPayattribute
		{ 
			get { return (System.Int32)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnPayattribute, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnPayattribute, value); }
		}

		/// <summary> Represents the wrapper for the property PsnPaySlipName</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnPaySlipName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual string PsnPaySlipName
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnPaySlipName, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnPaySlipName, value); }
		}

		/// <summary> Represents the wrapper for the property PsnRateIsMultiplier</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnRateIsMultiplier".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsnRateIsMultiplier
		{ 
			get { return (Nullable<System.Boolean>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnRateIsMultiplier, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnRateIsMultiplier, value); }
		}

		/// <summary> Represents the wrapper for the property PsnRepseq</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnRepseq".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 PsnRepseq
		{ 
			get { return (System.Int32)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnRepseq, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnRepseq, value); }
		}

		/// <summary> Represents the wrapper for the property PsnReqdForLetter</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnReqdForLetter".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PsnReqdForLetter
		{ 
			get { return (System.Boolean)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnReqdForLetter, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnReqdForLetter, value); }
		}

		/// <summary> Represents the wrapper for the property PsnSeq</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnSeq".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int16> PsnSeq
		{ 
			get { return (Nullable<System.Int16>)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnSeq, false); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnSeq, value); }
		}

		/// <summary> Represents the wrapper for the property PsnStaticField</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnStaticField".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PsnStaticField
		{ 
			get { return (System.Boolean)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnStaticField, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnStaticField, value); }
		}

		/// <summary> Represents the wrapper for the property PsnTimeAttribute</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnTimeAttribute".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 PsnTimeAttribute
		{ 
			get { return (System.Int32)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnTimeAttribute, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnTimeAttribute, value); }
		}

		/// <summary> Represents the wrapper for the property PsnUpdatedBy</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual string PsnUpdatedBy
		{ 
			get { return (string)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnUpdatedBy, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnUpdatedBy, value); }
		}

		/// <summary> Represents the wrapper for the property PsnUpdatedOn</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."PsnUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PsnUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)CrewPayScaleItemNameFieldIndex.PsnUpdatedOn, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.PsnUpdatedOn, value); }
		}

		/// <summary> Represents the wrapper for the property Rowguid</summary>
		/// <remarks> Mapped on  table field: "CrewPayScaleItemName"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)CrewPayScaleItemNameFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPayScaleItemNameFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the wrapper for the related entity "BudgetCrwGenericNodeCosts"</summary>
		[TypeContainedAttribute(typeof(BudgetCrwGenericNodeCostEntity))]
		public virtual EntityCollection<BudgetCrwGenericNodeCostEntity> BudgetCrwGenericNodeCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrwGenericNodeCostEntity, BudgetCrwGenericNodeCostEntityFactory>("CrewPayScaleItemName", true, false, ref _budgetCrwGenericNodeCosts); }
		}

		/// <summary> Represents the wrapper for the related entity "BudgetCrewCosts"</summary>
		[TypeContainedAttribute(typeof(BudgetCrewCostEntity))]
		public virtual EntityCollection<BudgetCrewCostEntity> BudgetCrewCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewCostEntity, BudgetCrewCostEntityFactory>("CrewPayScaleItemName", true, false, ref _budgetCrewCosts); }
		}

		/// <summary> Represents the wrapper for the related entity "BudgetCrewOtherCrewCosts"</summary>
		[TypeContainedAttribute(typeof(BudgetCrewOtherCrewCostEntity))]
		public virtual EntityCollection<BudgetCrewOtherCrewCostEntity> BudgetCrewOtherCrewCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewOtherCrewCostEntity, BudgetCrewOtherCrewCostEntityFactory>("CrewPayScaleItemName", true, false, ref _budgetCrewOtherCrewCosts); }
		}

		/// <summary> Represents the wrapper for the related entity "BudgetCrewTrainingCosts"</summary>
		[TypeContainedAttribute(typeof(BudgetCrewTrainingCostsEntity))]
		public virtual EntityCollection<BudgetCrewTrainingCostsEntity> BudgetCrewTrainingCosts
		{
			get { return GetOrCreateEntityCollection<BudgetCrewTrainingCostsEntity, BudgetCrewTrainingCostsEntityFactory>("CrewPayScaleItemName", true, false, ref _budgetCrewTrainingCosts); }
		}

		/// <summary> Represents the wrapper for the related entity "BudgetVictualingCosts"</summary>
		[TypeContainedAttribute(typeof(BudgetVictualingCostEntity))]
		public virtual EntityCollection<BudgetVictualingCostEntity> BudgetVictualingCosts
		{
			get { return GetOrCreateEntityCollection<BudgetVictualingCostEntity, BudgetVictualingCostEntityFactory>("CrewPayScaleItemName", true, false, ref _budgetVictualingCosts); }
		}

		/// <summary> Represents the wrapper for the related entity "CRWOBAccountDetails"</summary>
		[TypeContainedAttribute(typeof(CRWOBAccountDetailEntity))]
		public virtual EntityCollection<CRWOBAccountDetailEntity> CRWOBAccountDetails
		{
			get { return GetOrCreateEntityCollection<CRWOBAccountDetailEntity, CRWOBAccountDetailEntityFactory>("CrewPayScaleItemName", true, false, ref _cRWOBAccountDetails); }
		}

		/// <summary> Represents the wrapper for the related entity "CRWOBAccountTransactionMappings"</summary>
		[TypeContainedAttribute(typeof(CRWOBAccountTransactionMappingEntity))]
		public virtual EntityCollection<CRWOBAccountTransactionMappingEntity> CRWOBAccountTransactionMappings
		{
			get { return GetOrCreateEntityCollection<CRWOBAccountTransactionMappingEntity, CRWOBAccountTransactionMappingEntityFactory>("CrewPayScaleItemName", true, false, ref _cRWOBAccountTransactionMappings); }
		}

		/// <summary> Represents the wrapper for the related entity "PayAllowanceHeaders"</summary>
		[TypeContainedAttribute(typeof(PayAllowanceHeaderEntity))]
		public virtual EntityCollection<PayAllowanceHeaderEntity> PayAllowanceHeaders
		{
			get { return GetOrCreateEntityCollection<PayAllowanceHeaderEntity, PayAllowanceHeaderEntityFactory>("CrewPayScaleItemName", true, false, ref _payAllowanceHeaders); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLClientAccumulatorMappings"</summary>
		[TypeContainedAttribute(typeof(PRLClientAccumulatorMappingEntity))]
		public virtual EntityCollection<PRLClientAccumulatorMappingEntity> PRLClientAccumulatorMappings
		{
			get { return GetOrCreateEntityCollection<PRLClientAccumulatorMappingEntity, PRLClientAccumulatorMappingEntityFactory>("CrewPayScaleItemName", true, false, ref _pRLClientAccumulatorMappings); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLClientContributionRates"</summary>
		[TypeContainedAttribute(typeof(PRLClientContributionRateEntity))]
		public virtual EntityCollection<PRLClientContributionRateEntity> PRLClientContributionRates
		{
			get { return GetOrCreateEntityCollection<PRLClientContributionRateEntity, PRLClientContributionRateEntityFactory>("CrewPayScaleItemName", true, false, ref _pRLClientContributionRates); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLClientPermTrans"</summary>
		[TypeContainedAttribute(typeof(PRLClientPermTranEntity))]
		public virtual EntityCollection<PRLClientPermTranEntity> PRLClientPermTrans
		{
			get { return GetOrCreateEntityCollection<PRLClientPermTranEntity, PRLClientPermTranEntityFactory>("CrewPayScaleItemName", true, false, ref _pRLClientPermTrans); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLPayAccMaps"</summary>
		[TypeContainedAttribute(typeof(PRLPayAccMapEntity))]
		public virtual EntityCollection<PRLPayAccMapEntity> PRLPayAccMaps
		{
			get { return GetOrCreateEntityCollection<PRLPayAccMapEntity, PRLPayAccMapEntityFactory>("CrewPayScaleItemName", true, false, ref _pRLPayAccMaps); }
		}

		/// <summary> Represents the wrapper for the related entity "PrlPayscaleHeaders"</summary>
		[TypeContainedAttribute(typeof(PrlPayscaleHeaderEntity))]
		public virtual EntityCollection<PrlPayscaleHeaderEntity> PrlPayscaleHeaders
		{
			get { return GetOrCreateEntityCollection<PrlPayscaleHeaderEntity, PrlPayscaleHeaderEntityFactory>("CrewPayScaleItemName", true, false, ref _prlPayscaleHeaders); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLPayscaleItemDayMappings"</summary>
		[TypeContainedAttribute(typeof(PRLPayscaleItemDayMappingEntity))]
		public virtual EntityCollection<PRLPayscaleItemDayMappingEntity> PRLPayscaleItemDayMappings
		{
			get { return GetOrCreateEntityCollection<PRLPayscaleItemDayMappingEntity, PRLPayscaleItemDayMappingEntityFactory>("CrewPayScaleItemName", true, false, ref _pRLPayscaleItemDayMappings); }
		}

		/// <summary> Represents the wrapper for the related entity "PrlpayscaleItemDayMappings1"</summary>
		[TypeContainedAttribute(typeof(PRLPayscaleItemDayMappingEntity))]
		public virtual EntityCollection<PRLPayscaleItemDayMappingEntity> PrlpayscaleItemDayMappings1
		{
			// This collection uses the role name "CrewPayScaleItemName1" because it is the second
			// relation to the same entity type, through PsnId. The other relation,
			// PRLPayscaleItemDayMappings, goes through PsdDayPsnid.
			get { return GetOrCreateEntityCollection<PRLPayscaleItemDayMappingEntity, PRLPayscaleItemDayMappingEntityFactory>("CrewPayScaleItemName1", true, false, ref _prlpayscaleItemDayMappings1); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLPayScaleItemStatusMaps"</summary>
		[TypeContainedAttribute(typeof(PRLPayScaleItemStatusMapEntity))]
		public virtual EntityCollection<PRLPayScaleItemStatusMapEntity> PRLPayScaleItemStatusMaps
		{
			get { return GetOrCreateEntityCollection<PRLPayScaleItemStatusMapEntity, PRLPayScaleItemStatusMapEntityFactory>("CrewPayScaleItemName", true, false, ref _pRLPayScaleItemStatusMaps); }
		}

		/// <summary> Represents the wrapper for the related entity "PrlPayscaleMaps"</summary>
		[TypeContainedAttribute(typeof(PrlPayscaleMapEntity))]
		public virtual EntityCollection<PrlPayscaleMapEntity> PrlPayscaleMaps
		{
			get { return GetOrCreateEntityCollection<PrlPayscaleMapEntity, PrlPayscaleMapEntityFactory>("CrewPayScaleItemName", true, false, ref _prlPayscaleMaps); }
		}

		/// <summary> Represents the wrapper for the related entity "PrlPeriodAccumulators"</summary>
		[TypeContainedAttribute(typeof(PrlPeriodAccumulatorEntity))]
		public virtual EntityCollection<PrlPeriodAccumulatorEntity> PrlPeriodAccumulators
		{
			get { return GetOrCreateEntityCollection<PrlPeriodAccumulatorEntity, PrlPeriodAccumulatorEntityFactory>("CrewPayScaleItemName", true, false, ref _prlPeriodAccumulators); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLPeriodCrewAllowanceDays"</summary>
		[TypeContainedAttribute(typeof(PRLPeriodCrewAllowanceDayEntity))]
		public virtual EntityCollection<PRLPeriodCrewAllowanceDayEntity> PRLPeriodCrewAllowanceDays
		{
			get { return GetOrCreateEntityCollection<PRLPeriodCrewAllowanceDayEntity, PRLPeriodCrewAllowanceDayEntityFactory>("CrewPayScaleItemName", true, false, ref _pRLPeriodCrewAllowanceDays); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLPeriodCrewAllowancePayscales"</summary>
		[TypeContainedAttribute(typeof(PRLPeriodCrewAllowancePayscaleEntity))]
		public virtual EntityCollection<PRLPeriodCrewAllowancePayscaleEntity> PRLPeriodCrewAllowancePayscales
		{
			get { return GetOrCreateEntityCollection<PRLPeriodCrewAllowancePayscaleEntity, PRLPeriodCrewAllowancePayscaleEntityFactory>("CrewPayScaleItemName", true, false, ref _pRLPeriodCrewAllowancePayscales); }
		}

		/// <summary> Represents the wrapper for the related entity "PrlPeriodExtraCrewInputs"</summary>
		[TypeContainedAttribute(typeof(PrlPeriodExtraCrewInputEntity))]
		public virtual EntityCollection<PrlPeriodExtraCrewInputEntity> PrlPeriodExtraCrewInputs
		{
			get { return GetOrCreateEntityCollection<PrlPeriodExtraCrewInputEntity, PrlPeriodExtraCrewInputEntityFactory>("CrewPayScaleItemName", true, false, ref _prlPeriodExtraCrewInputs); }
		}

		/// <summary> Represents the wrapper for the related entity "PrlperiodHeaderAccumulators"</summary>
		[TypeContainedAttribute(typeof(PrlperiodHeaderAccumulatorEntity))]
		public virtual EntityCollection<PrlperiodHeaderAccumulatorEntity> PrlperiodHeaderAccumulators
		{
			get { return GetOrCreateEntityCollection<PrlperiodHeaderAccumulatorEntity, PrlperiodHeaderAccumulatorEntityFactory>("CrewPayScaleItemName", true, false, ref _prlperiodHeaderAccumulators); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLPeriodInputs"</summary>
		[TypeContainedAttribute(typeof(PRLPeriodInputEntity))]
		public virtual EntityCollection<PRLPeriodInputEntity> PRLPeriodInputs
		{
			get { return GetOrCreateEntityCollection<PRLPeriodInputEntity, PRLPeriodInputEntityFactory>("CrewPayScaleItemName", true, false, ref _pRLPeriodInputs); }
		}

		/// <summary> Represents the wrapper for the related entity "PrlPeriodTimeSheetPayscales"</summary>
		[TypeContainedAttribute(typeof(PrlPeriodTimeSheetPayscaleEntity))]
		public virtual EntityCollection<PrlPeriodTimeSheetPayscaleEntity> PrlPeriodTimeSheetPayscales
		{
			get { return GetOrCreateEntityCollection<PrlPeriodTimeSheetPayscaleEntity, PrlPeriodTimeSheetPayscaleEntityFactory>("CrewPayScaleItemName", true, false, ref _prlPeriodTimeSheetPayscales); }
		}

		/// <summary> Represent the wrapper for the related entity "PrlPeriodTimesheetPayscaleVesselMaps"</summary>
		[TypeContainedAttribute(typeof(PrlPeriodTimesheetPayscaleVesselMapEntity))]
		public virtual EntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity> PrlPeriodTimesheetPayscaleVesselMaps
		{
			get { return GetOrCreateEntityCollection<PrlPeriodTimesheetPayscaleVesselMapEntity, PrlPeriodTimesheetPayscaleVesselMapEntityFactory>("CrewPayScaleItemName", true, false, ref _prlPeriodTimesheetPayscaleVesselMaps); }
		}

		/// <summary> Represents the wrapper for the related entity "PRLPeriodTran2s"</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTran2Entity))]
		public virtual EntityCollection<PRLPeriodTran2Entity> PRLPeriodTran2s
		{
			get { return GetOrCreateEntityCollection<PRLPeriodTran2Entity, PRLPeriodTran2EntityFactory>("CrewPayScaleItemName", true, false, ref _pRLPeriodTran2s); }
		}

		/// <summary> Gets the InheritanceHierarchyType value which indicates which type of inheritance this entity uses.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Gets if this entity is a subtype of another entity which is in a TargetPerEntityHierarchy inheritance hierarchy.</summary>
	    protected override bool LLBLGenProIsSubType
	    {
			get { return false;}
	    }

		/// <summary>Gets the type value of this entity. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity; }
		}

		/// <summary> Called when the entity object was initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Custom Entity validation

		/// <summary>
		/// This stays false until ValidateThis has run, so a newly built entity reports invalid
		/// even when it has no errors.
		/// </summary>
		private bool _isValid;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged is raised only when the value actually flips, so repeated
                // validations with the same outcome raise no event.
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

		public event EventHandler ValidationChanged;

        /// <summary>
        /// Runs every registered rule. A rule that returns a non-empty string marks its field in
        /// error and raises a property change so bound UIs refresh.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                // A rule that passes does not clear an earlier error on its field. Validity is
                // decided by the error collection as a whole, not only by the rules run in this
                // call.
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid when the error collection is missing or empty. That
            // includes errors added through SetRelatedEntityFieldError.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by matching name suffixes rather than fixed fields. Any field
        /// ending in "CreatedBy" or "CreatedOn" is set only while the entity is new. Fields ending
        /// in "UpdatedBy" or "UpdatedOn" are set on every save. In this entity that means
        /// PsnUpdatedBy and PsnUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator at save time. Saving fails if
            // no IContextUserService is registered.
            var service = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user id is null, the existing value is kept and not
                        // overwritten. A new entity can then reach validation with PsnUpdatedBy
                        // unset, even though that column is non-nullable.
                        if (service.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time is used, not UTC. PsnUpdatedOn is a SmallDateTime column, so
                        // the database keeps it only to the minute.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (service.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the entity is written. The order is audit stamping, then validation,
        /// then key generation. Validation runs after stamping so that required audit fields such
        /// as PsnUpdatedBy and PsnUpdatedOn already hold values when the rules check them.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps whatever audit values the caller put on the entity,
            // for example when rows are imported with their own timestamps. Validation and key
            // generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            //Entity validation
            if (!ValidateThis())
            {
                // Every per-field error is joined onto its own line. With two errors, "a" and "b",
                // the message ends with a newline, then "a", a newline, and "b".
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
               // Throwing here stops the save, so nothing is persisted while any field error is
               // registered on the entity.
               throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            // Keys are assigned only to new entities, and only when there is exactly one string
            // key field that is still null. Any key the caller has already set, including an empty
            // string, is left as it is.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Get the generator from the IoC
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                // This runs after validation, so the validation rules cannot
                                // depend on PsnId being set on a new entity.
                                PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Lets callers record an error found on related data against a field of this entity. The
        /// error then blocks the next save through ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
}
}
