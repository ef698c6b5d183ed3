using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'Currency'.<br /><br />
	/// 
	/// </summary>
	public partial class CurrencyEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for Cmpcurrs. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCmpcurrs  {
			// Each get builds a new prefetch element, so callers can change or nest it freely
			// without affecting later reads. The string "Cmpcurrs" must match the relation field
			// name passed to GetRelationsForField, and [0] takes the first relation mapped under
			// that name. OneToMany means one currency row can own many Cmpcurr rows, which are
			// loaded into a typed collection made by the Cmpcurr factory.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CmpcurrEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CmpcurrEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Cmpcurrs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpcurrEntity, 0, null, null, null, null, "Cmpcurrs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for CrewTravelMains. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewTravelMains  {
			// Built the same way as the Cmpcurrs path. The relation name "CrewTravelMains" appears
			// twice and both copies must match the field name, or the lookup and the element's
			// property name disagree.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelMainEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewTravelMains")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTravelMainEntity, 0, null, null, null, null, "CrewTravelMains", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for CrwTravelCosts. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrwTravelCosts  {
			// A OneToMany path for crew travel cost rows. The two EntityType values give the start
			// and end entity of the hop, with this currency as the start.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwTravelCostEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwTravelCostEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrwTravelCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwTravelCostEntity, 0, null, null, null, null, "CrwTravelCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for CurrencyHistories. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCurrencyHistories  {
			// This path loads the currency's own history rows. As with the others, each get
			// returns a fresh element, so adding sub-paths to one element never changes what the
			// next get returns.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CurrencyHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyHistoryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CurrencyHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyHistoryEntity, 0, null, null, null, null, "CurrencyHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for DefectWorkOrders. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDefectWorkOrders  {
			// A OneToMany path to defect work orders. The entity type cast to int must name the
			// same entity as the factory type, or fetched rows are built as the wrong entity.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectWorkOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for DrydockVarianceDetails. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDrydockVarianceDetails  {
			// A OneToMany path to drydock variance detail rows. It follows the same pattern, and
			// the name passed to GetRelationsForField must stay in step with the related field's
			// name.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DrydockVarianceDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DrydockVarianceDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("DrydockVarianceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DrydockVarianceDetailEntity, 0, null, null, null, null, "DrydockVarianceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for PRLClientContributionRates. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClientContributionRates  {
			// A OneToMany path to client contribution rates. The name is used exactly as written,
			// including its capital letters, because it is looked up as a string.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLClientContributionRateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientContributionRateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PRLClientContributionRates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientContributionRateEntity, 0, null, null, null, null, "PRLClientContributionRates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for PRLUnionFees. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLUnionFees  {
			// A OneToMany path to union fee rows. It is built the same way as the paths above.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLUnionFeeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLUnionFeeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PRLUnionFees")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLUnionFeeEntity, 0, null, null, null, null, "PRLUnionFees", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for PpmTaskMappedRanks. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmTaskMappedRanks  {
			// A OneToMany path to mapped rank rows for PPM tasks. It takes the first relation
			// registered under "PpmTaskMappedRanks".
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskMappedRankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskMappedRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmTaskMappedRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskMappedRankEntity, 0, null, null, null, null, "PpmTaskMappedRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for WorkOrderHistories. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWorkOrderHistories  {
			// A OneToMany path to work order history rows. It follows the same shape as the other
			// collection paths.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkOrderHistoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("WorkOrderHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for PMSLibraryScheduleTaskMappedRanks. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTaskMappedRanks  {
			// A OneToMany path to mapped rank rows for library schedule tasks. The relation name
			// is long, so check that each copy of it matches exactly when you edit it.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryScheduleTaskMappedRankEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskMappedRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PMSLibraryScheduleTaskMappedRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskMappedRankEntity, 0, null, null, null, null, "PMSLibraryScheduleTaskMappedRanks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for EntInvCompRecoveryDetails. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEntInvCompRecoveryDetails  {
			// A OneToMany path to recovery detail rows. The factory type, the EntityType value and
			// the relation name must all refer to the same related entity.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntInvCompRecoveryDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntInvCompRecoveryDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EntInvCompRecoveryDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvCompRecoveryDetailEntity, 0, null, null, null, null, "EntInvCompRecoveryDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for MakerLinks. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMakerLinks  {
			// A OneToMany path to maker link rows. It follows the same pattern as the other
			// collection paths.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerLinkEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerLinkEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MakerLinks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MakerLinkEntity, 0, null, null, null, null, "MakerLinks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for POSPortPlanningActivities. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPOSPortPlanningActivities  {
			// A OneToMany path to port planning activity rows. Each get builds a new element.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.POSPortPlanningActivityEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("POSPortPlanningActivities")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSPortPlanningActivityEntity, 0, null, null, null, null, "POSPortPlanningActivities", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for VesselContractSuppliers. This prefetch path will eagerly fetch the entity collection which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselContractSuppliers  {
			// A OneToMany path to vessel contract supplier rows. This is the last of the
			// collection-valued paths on this entity.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselContractSupplierEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselContractSupplierEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselContractSuppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, 0, null, null, null, null, "VesselContractSuppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for Country. This prefetch path will eagerly fetch the entity related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCountry  {
			// Unlike the paths above, this one uses the non-generic EntityCollection and
			// RelationType.OneToOne. It fetches a single related Country rather than a list.
			// Changing the relation type here without changing the mapping would make the fetched
			// data disagree with how it is merged back.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> Gets a prefetch hint which indicates to prefetch related or dependent entities over the relation  for SupplierOrder. This prefetch path will eagerly fetch the entity related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSupplierOrder  {
			// This path is ManyToOne, so each currency resolves to at most one SupplierOrder. It
			// uses a non-generic collection because only one related entity is expected per
			// currency.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SupplierOrderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SupplierOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Returns true if the code generation template this entity is based on supports Custom Properties.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns the field hashtable per type of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns true if the code generation template this entity is based on supports Field Custom Properties.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The CntId property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CntId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CntId
		{
			// This column is NChar(10) and nullable. In SQL Server a fixed-length column pads
			// stored values with spaces up to 10 characters, so comparisons with values read from
			// here may need trimming. Values longer than 10 characters do not fit the column.
			get { return (System.String)GetValue((int)CurrencyFieldIndex.CntId, true); }
			set	{ SetValue((int)CurrencyFieldIndex.CntId, value); }
		}

		/// <summary> The CurActive property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CurActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> CurActive
		{
			// Nullable getters in this class pass false as the second GetValue argument, while
			// non-nullable ones pass true. If the column's nullability changes, keep this flag and
			// the property type in step. Null means the Bit column holds no value, which is
			// neither true nor false.
			get { return (Nullable<System.Boolean>)GetValue((int)CurrencyFieldIndex.CurActive, false); }
			set	{ SetValue((int)CurrencyFieldIndex.CurActive, value); }
		}

		/// <summary> The CurDailyUpdate property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CurDailyUpdate"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Byte> CurDailyUpdate
		{
			// This maps a TinyInt column, so any value must lie between 0 and 255. Null is allowed
			// because the column is nullable.
			get { return (Nullable<System.Byte>)GetValue((int)CurrencyFieldIndex.CurDailyUpdate, false); }
			set	{ SetValue((int)CurrencyFieldIndex.CurDailyUpdate, value); }
		}

		/// <summary> The CurDesc property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CurDesc"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CurDesc
		{
			// This maps NVarChar(50). The column is nullable, so callers must handle a null
			// description.
			get { return (System.String)GetValue((int)CurrencyFieldIndex.CurDesc, true); }
			set	{ SetValue((int)CurrencyFieldIndex.CurDesc, value); }
		}

		/// <summary> The CurFtcode property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CurFTCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CurFtcode
		{
			// This maps NVarChar(20). Note that the table column is spelled "CurFTCode", while the
			// property is "CurFtcode".
			get { return (System.String)GetValue((int)CurrencyFieldIndex.CurFtcode, true); }
			set	{ SetValue((int)CurrencyFieldIndex.CurFtcode, value); }
		}

		/// <summary> The CurId property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CurId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CurId
		{
			// CurId is the only non-nullable text column here. It is VarChar(20), not NVarChar, so
			// characters outside the database's code page may not be stored as given.
			get { return (System.String)GetValue((int)CurrencyFieldIndex.CurId, true); }
			set	{ SetValue((int)CurrencyFieldIndex.CurId, value); }
		}

		/// <summary> The CurIsAuthorised property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CurIsAuthorised"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual Nullable<System.Boolean> CurIsAuthorised
		{
			// This is a nullable Bit column, so there are three states: true, false and not set.
			// Code that tests it should not treat null as false unless that is the intent.
			get { return (Nullable<System.Boolean>)GetValue((int)CurrencyFieldIndex.CurIsAuthorised, false); }
			set	{ SetValue((int)CurrencyFieldIndex.CurIsAuthorised, value); }
		}

		/// <summary> The CurUpdatedBy property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CurUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CurUpdatedBy
		{
			// This is NChar(20), so stored values are padded with spaces to 20 characters. A name
			// read back here may not equal the string that was written unless both are trimmed.
			get { return (System.String)GetValue((int)CurrencyFieldIndex.CurUpdatedBy, true); }
			set	{ SetValue((int)CurrencyFieldIndex.CurUpdatedBy, value); }
		}

		/// <summary> The CurUpdatedOn property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CurUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime CurUpdatedOn
		{
			// This column is not nullable, so the value is unboxed straight to DateTime. A SQL
			// Server DateTime column only accepts dates from the year 1753 onward, so
			// DateTime.MinValue cannot be stored.
			get { return (System.DateTime)GetValue((int)CurrencyFieldIndex.CurUpdatedOn, true); }
			set	{ SetValue((int)CurrencyFieldIndex.CurUpdatedOn, value); }
		}

		/// <summary> The CurUseEuro property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.CurUseEuro"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Byte CurUseEuro
		{
			// This maps a non-nullable TinyInt, so it uses Byte rather than Boolean. Valid values
			// run from 0 to 255.
			get { return (System.Byte)GetValue((int)CurrencyFieldIndex.CurUseEuro, true); }
			set	{ SetValue((int)CurrencyFieldIndex.CurUseEuro, value); }
		}

		/// <summary> The Rowguid property of the Entity Currency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Currency.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			// This maps the non-nullable uniqueidentifier column "rowguid", which is spelled in
			// lower case in the table.
			get { return (System.Guid)GetValue((int)CurrencyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CurrencyFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccompanyEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccompanyEntity> Acccompanies
		{
			// The collection is created on first read and kept in _acccompanies through the ref
			// argument, so later reads return the same instance. "Currency" is the name of the
			// navigator on the related entity that points back to this currency. It is empty until
			// it is filled by a fetch or a prefetch.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccompanyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory>("Currency", true, false, ref _acccompanies); }
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity> AccountMasters
		{
			// This is created lazily and cached in _accountMasters. The back-reference navigator
			// name is "Currency".
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory>("Currency", true, false, ref _accountMasters); }
		}

		/// <summary> Gets / sets related entity of type 'BankDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.BankDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BankDetailEntity> BankDetails
		{
			// This is created lazily and cached in _bankDetails. Until a fetch fills it, it is an
			// empty collection rather than null.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BankDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BankDetailEntityFactory>("Currency", true, false, ref _bankDetails); }
		}

		/// <summary> Gets / sets related entity of type 'ChartDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity> ChartDetails
		{
			// This is created lazily and cached in _chartDetails. It links back through the
			// related entity's "Currency" navigator.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartDetailEntityFactory>("Currency", true, false, ref _chartDetails); }
		}

		/// <summary> Gets / sets related entity of type 'ChartMasterDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity> ChartMasterDetails
		{
			// This is created lazily and cached in _chartMasterDetails. It follows the same
			// pattern as the collections above.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ChartMasterDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartMasterDetailEntityFactory>("Currency", true, false, ref _chartMasterDetails); }
		}

		/// <summary> Gets / sets related entity of type 'FNHOBMasterInvTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvTemplateEntity> FNHOBMasterInvTemplates
		{
			// This is created lazily and cached in _fNHOBMasterInvTemplates. The field name starts
			// with a lower-case f followed by the rest of the name as written.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.FNHOBMasterInvTemplateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBMasterInvTemplateEntityFactory>("Currency", true, false, ref _fNHOBMasterInvTemplates); }
		}

		/// <summary> Gets / sets related entity of type 'GeneralLedgerTransactionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionEntity> GeneralLedgerTransactions
		{
			// This is created lazily and cached in _generalLedgerTransactions. The back-reference
			// is "Currency".
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory>("Currency", true, false, ref _generalLedgerTransactions); }
		}

		/// <summary> Gets / sets related entity of type 'GeneralLedgerTransactionDetailRecoveryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionDetailRecoveryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionDetailRecoveryEntity> GeneralLedgerTransactionDetailRecoveries
		{
			// This is created lazily and cached in _generalLedgerTransactionDetailRecoveries. It
			// follows the same pattern as the collections above.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GeneralLedgerTransactionDetailRecoveryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionDetailRecoveryEntityFactory>("Currency", true, false, ref _generalLedgerTransactionDetailRecoveries); }
		}

		/// <summary> Gets / sets related entity of type 'InvoiceBasicServiceItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBasicServiceItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBasicServiceItemEntity> InvoiceBasicServiceItems
		{
			// This is created lazily and cached in _invoiceBasicServiceItems. The back-reference
			// is "Currency".
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceBasicServiceItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceBasicServiceItemEntityFactory>("Currency", true, false, ref _invoiceBasicServiceItems); }
		}

		/// <summary> Gets / sets related entity of type 'InvoiceCurrencyOverrideEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceCurrencyOverrideEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceCurrencyOverrideEntity> InvoiceCurrencyOverrides
		{
			// InvoiceCurrencyOverrideEntity points at this entity through two separate relations.
			// This collection follows the one whose navigator is named "Currency".
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceCurrencyOverrideEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCurrencyOverrideEntityFactory>("Currency", true, false, ref _invoiceCurrencyOverrides); }
		}

		/// <summary> Gets / sets related entity of type 'InvoiceCurrencyOverrideEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceCurrencyOverrideEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceCurrencyOverrideEntity> InvoiceCurrencyOverrides1
		{
			// This collection follows the second relation from InvoiceCurrencyOverrideEntity,
			// whose navigator is "Currency1". It is cached in a separate field from the one above,
			// so each relation keeps its own rows. Swapping the two names would put rows in the
			// wrong collection.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceCurrencyOverrideEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceCurrencyOverrideEntityFactory>("Currency1", true, false, ref _invoiceCurrencyOverrides1); }
		}

		/// <summary> Gets / sets related entity of type 'InvoiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailEntity> InvoiceDetails
		{
			// This is created lazily and cached in _invoiceDetails. The back-reference is
			// "Currency".
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailEntityFactory>("Currency", true, false, ref _invoiceDetails); }
		}

		/// <summary> Gets / sets related entity of type 'InvoiceDetailRechargeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity> InvoiceDetailRecharges
		{
			// This is created lazily and cached in _invoiceDetailRecharges. It follows the same
			// pattern as the other invoice collections.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InvoiceDetailRechargeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailRechargeEntityFactory>("Currency", true, false, ref _invoiceDetailRecharges); }
		}
	}
}
