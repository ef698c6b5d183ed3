using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBudgetOption'.<br /><br /></summary>
	public partial class BudgetBudgetOptionEntity : CommonEntityBase
	{
		#region Statics

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetSfDocumentUploadLog</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfDocumentUploadLogs
		{
			// A new element is built on every read, so a caller can add sorters, filters or
			// sub-paths to it without affecting other callers. The string passed to
			// GetRelationsForField must match the related field name exactly, and only the first
			// relation it returns is used. Zero as the maximum count with no sorter or filter
			// fetches every related row, in no set order.
			get { return new PrefetchPathElement2( new EntityCollection<BudgetSfDocumentUploadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfDocumentUploadLogEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfDocumentUploadLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfDocumentUploadLogEntity, 0, null, null, null, null, "BudgetSfDocumentUploadLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetSummaryOperationalTotal</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSummaryOperationalTotals
		{
			// This one-to-many path fills a typed collection of BudgetSummaryOperationalTotal
			// rows. The relation is looked up by the same name given as the property name, so
			// renaming one without the other breaks the path.
			get { return new PrefetchPathElement2( new EntityCollection<BudgetSummaryOperationalTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSummaryOperationalTotalEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSummaryOperationalTotals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryOperationalTotalEntity, 0, null, null, null, null, "BudgetSummaryOperationalTotals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetSummaryTotal</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSummaryTotals
		{
			// Typed collection for the BudgetSummaryTotal rows of this option. If an option has no
			// totals, the prefetch leaves an empty collection, not null.
			get { return new PrefetchPathElement2( new EntityCollection<BudgetSummaryTotalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSummaryTotalEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSummaryTotals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSummaryTotalEntity, 0, null, null, null, null, "BudgetSummaryTotals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetSupportingDoc</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSupportingDocs
		{
			// Supporting documents are fetched as a one-to-many path, so one option may carry any
			// number of them, including none.
			get { return new PrefetchPathElement2( new EntityCollection<BudgetSupportingDocEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSupportingDocEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSupportingDocs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSupportingDocEntity, 0, null, null, null, null, "BudgetSupportingDocs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetTechnicalCost</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalCosts
		{
			// The relation name, the target entity type and the factory type must all refer to
			// BudgetTechnicalCost. A mismatch would only show when the path is used.
			get { return new PrefetchPathElement2( new EntityCollection<BudgetTechnicalCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetTechnicalCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalCostEntity, 0, null, null, null, null, "BudgetTechnicalCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetTechnicalLubeOil</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalLubeOils
		{
			// This path follows the same pattern as the other one-to-many paths and differs only
			// in the target entity, BudgetTechnicalLubeOil.
			get { return new PrefetchPathElement2( new EntityCollection<BudgetTechnicalLubeOilEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalLubeOilEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetTechnicalLubeOils")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalLubeOilEntity, 0, null, null, null, null, "BudgetTechnicalLubeOils", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetTechnicalProjectedBudget</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetTechnicalProjectedBudgets
		{
			// Projected budget rows arrive unsorted because no sorter is passed. A caller that
			// needs year order must add its own sorter to the returned element.
			get { return new PrefetchPathElement2( new EntityCollection<BudgetTechnicalProjectedBudgetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetTechnicalProjectedBudgetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetTechnicalProjectedBudgets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetTechnicalProjectedBudgetEntity, 0, null, null, null, null, "BudgetTechnicalProjectedBudgets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetVictualingCost</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetVictualingCosts
		{
			// This one-to-many path is for victualing costs. The relation name and the property
			// name both read "BudgetVictualingCosts".
			get { return new PrefetchPathElement2( new EntityCollection<BudgetVictualingCostEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetVictualingCostEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetVictualingCosts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetVictualingCostEntity, 0, null, null, null, null, "BudgetVictualingCosts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetHeader</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetHeader
		{
			// Single-entity paths use an untyped EntityCollection built from the factory, unlike
			// the typed collections above. The relation type is OneToOne, so at most one
			// BudgetHeader is set on the option.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetHeaderEntity, 0, null, null, null, null, "BudgetHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity ChartHeader</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader
		{
			// This is a single related ChartHeader. If there is no matching row, the related
			// property stays unset after the prefetch.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetBidRequest</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequest
		{
			// This path loads the one BudgetBidRequest linked to this option.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetBidRequestsCrwoption</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequestsCrwoption
		{
			// This path loads the one BudgetBidRequestsCrwoption linked to this option.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestsCrwoptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequestsCrwoption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsCrwoptionEntity, 0, null, null, null, null, "BudgetBidRequestsCrwoption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetBudgetOption</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOption
		{
			// Both the source and the target entity type are BudgetBudgetOption, so this relation
			// points from one option to another option row. Nesting this path inside itself
			// fetches one more level each time.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOption")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOption", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetBudgetOptionStatu</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptionStatu
		{
			// This path loads the status entity, named as it stands, BudgetBudgetOptionStatu.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionStatuEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptionStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionStatuEntity, 0, null, null, null, null, "BudgetBudgetOptionStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetBudgetType</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetType
		{
			// This path loads the single budget type linked to this option.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetTypeEntity, 0, null, null, null, null, "BudgetBudgetType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetChartTemplateHdr</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateHdr
		{
			// This path loads the single chart template header linked to this option.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateHdrEntity, 0, null, null, null, null, "BudgetChartTemplateHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity BudgetCrwAssumpWageScaleTypesHdr</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetCrwAssumpWageScaleTypesHdr
		{
			// This path loads the single wage scale types header linked to this option.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetCrwAssumpWageScaleTypesHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetCrwAssumpWageScaleTypesHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetCrwAssumpWageScaleTypesHdrEntity, 0, null, null, null, null, "BudgetCrwAssumpWageScaleTypesHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity CrewWageAgreementType</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewWageAgreementType
		{
			// This path loads the single crew wage agreement type linked to this option.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewWageAgreementTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewWageAgreementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, 0, null, null, null, null, "CrewWageAgreementType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity Currency</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			// This path loads the single Currency row linked to this option.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the PrefetchPathElement2 to build for related entity VesselWageGroupType</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselWageGroupType
		{
			// This path loads the single vessel wage group type linked to this option.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselWageGroupTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselWageGroupType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselWageGroupTypeEntity, 0, null, null, null, null, "VesselWageGroupType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		#region Custom Property Hashtables Setup
		/// <summary>Dictionary with per Type (one of the TypeOf() entries in this class), the CustomProperty collection of that type, so it's shared. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Dictionary with per fieldname a dictionary of custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>Dictionary with per Type (one of the TypeOf() entries in this class), a Dictionary of fieldname-customproperties of that type, which is shared.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion

		#endregion

		#region Properties

		/// <summary> The BdtId property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BDT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BdtId
		{
			// String fields read with true as the second argument, while the nullable value-type
			// fields below pass false. The framework decides what a string read returns when the
			// column is NULL. The column holds at most 80 characters.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BdtId, true); }
			// SetValue marks the field as changed, so only assigned fields take part in the next
			// save.
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BdtId, value); }
		}

		/// <summary> The BghId property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BGH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BghId
		{
			// This is a nullable 80-character key text. A null value leaves the option without
			// that link.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BghId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BghId, value); }
		}

		/// <summary> The BidId property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BID_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BidId
		{
			// This is a nullable 80-character text.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BidId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BidId, value); }
		}

		/// <summary> The BosId property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BOS_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BosId
		{
			// This is a nullable 80-character text.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BosId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BosId, value); }
		}

		/// <summary> The BudAdditionalCateringHrs property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_ADDITIONAL_CATERING_HRS".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Decimal> BudAdditionalCateringHrs
		{
			// The column is Decimal(5,2), so values run from -999.99 to 999.99. For example,
			// 12.345 does not fit the scale of 2, and 1000.00 does not fit the precision of 5. A
			// null value means no value was entered, which is not the same as 0.
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetBudgetOptionFieldIndex.BudAdditionalCateringHrs, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudAdditionalCateringHrs, value); }
		}

		/// <summary> The BudAdditionalRatingHrs property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_ADDITIONAL_RATING_HRS".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Decimal> BudAdditionalRatingHrs
		{
			// This is Decimal(5,2), the same range as the catering hours, -999.99 to 999.99. Null
			// is kept distinct from zero because the getter passes false.
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetBudgetOptionFieldIndex.BudAdditionalRatingHrs, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudAdditionalRatingHrs, value); }
		}

		/// <summary> The BudBudgetName property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_BUDGET_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BudBudgetName
		{
			// The name holds at most 255 characters.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudBudgetName, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudBudgetName, value); }
		}

		/// <summary> The BudBudgetOptionNumber property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_BUDGET_OPTION_NUMBER".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BudBudgetOptionNumber
		{
			// The option number is text of at most 10 characters, not an integer. Ordering on it
			// is by text, so "10" sorts before "9".
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudBudgetOptionNumber, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudBudgetOptionNumber, value); }
		}

		/// <summary> The BudBudgetSpecification property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_BUDGET_SPECIFICATION".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Int32> BudBudgetSpecification
		{
			// This is a nullable int. The meaning of its values is not defined in this class.
			get { return (Nullable<System.Int32>)GetValue((int)BudgetBudgetOptionFieldIndex.BudBudgetSpecification, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudBudgetSpecification, value); }
		}

		/// <summary> The BudBudgetUnit property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_BUDGET_UNIT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BudBudgetUnit
		{
			// The unit holds at most 4 characters, so longer codes cannot be stored.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudBudgetUnit, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudBudgetUnit, value); }
		}

		/// <summary> The BudCba property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_CBA".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Boolean> BudCba
		{
			// Nullable bit: null, false and true are three separate states. Code that tests it
			// must decide how to treat null.
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetBudgetOptionFieldIndex.BudCba, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudCba, value); }
		}

		/// <summary> The BudContentDocumentId property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_CONTENT_DOCUMENT_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BudContentDocumentId
		{
			// This is an 80-character text identifier.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudContentDocumentId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudContentDocumentId, value); }
		}

		/// <summary> The BudCostUpdatedBy property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_COST_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BudCostUpdatedBy
		{
			// This is an 80-character text that pairs with BudCostUpdatedOn.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudCostUpdatedBy, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudCostUpdatedBy, value); }
		}

		/// <summary> The BudCostUpdatedOn property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_COST_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.DateTime> BudCostUpdatedOn
		{
			// The column is SQL Server datetime(23,3). It only stores dates from 1753 on and
			// rounds times to steps of about 3 ms, so a value read back may differ slightly from
			// the value written.
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBudgetOptionFieldIndex.BudCostUpdatedOn, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudCostUpdatedOn, value); }
		}

		/// <summary> The BudCreatedBy property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BudCreatedBy
		{
			// This is an 80-character text that pairs with BudCreatedOn.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudCreatedBy, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudCreatedBy, value); }
		}

		/// <summary> The BudCreatedOn property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.DateTime> BudCreatedOn
		{
			// This has the same datetime limits as BudCostUpdatedOn. Null means no creation time
			// was recorded.
			get { return (Nullable<System.DateTime>)GetValue((int)BudgetBudgetOptionFieldIndex.BudCreatedOn, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudCreatedOn, value); }
		}

		/// <summary> The BudGuaranteedRatingHrs property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_GUARANTEED_RATING_HRS".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Decimal> BudGuaranteedRatingHrs
		{
			// This is Decimal(5,2), with a range of -999.99 to 999.99.
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetBudgetOptionFieldIndex.BudGuaranteedRatingHrs, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudGuaranteedRatingHrs, value); }
		}

		/// <summary> The BudId property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true , false</remarks>
		public virtual System.String BudId
		{
			// BudId is the primary key and the only non-nullable field in this class. It must be
			// set before an insert, and changing it on a fetched entity changes the row that a
			// save targets. The key holds at most 80 characters.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudId, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudId, value); }
		}

		/// <summary> The BudIdRef property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_ID_REF".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BudIdRef
		{
			// This is an 80-character text, nullable, separate from the primary key BudId.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudIdRef, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudIdRef, value); }
		}

		/// <summary> The BudIsDeleted property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_IS_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Boolean> BudIsDeleted
		{
			// This is a nullable bit. Rows where it is null are neither marked true nor false, so
			// filters on it must handle null on purpose.
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetBudgetOptionFieldIndex.BudIsDeleted, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudIsDeleted, value); }
		}

		/// <summary> The BudIsFiassumptionDataCopied property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_IS_FIASSUMPTION_DATA_COPIED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Boolean> BudIsFiassumptionDataCopied
		{
			// This is a nullable bit with three states: null, false and true.
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetBudgetOptionFieldIndex.BudIsFiassumptionDataCopied, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudIsFiassumptionDataCopied, value); }
		}

		/// <summary> The BudIsNewlyCreated property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_IS_NEWLY_CREATED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Boolean> BudIsNewlyCreated
		{
			// This is a nullable bit with three states: null, false and true.
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetBudgetOptionFieldIndex.BudIsNewlyCreated, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudIsNewlyCreated, value); }
		}

		/// <summary> The BudItf property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_ITF".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Boolean> BudItf
		{
			// This is a nullable bit with three states: null, false and true.
			get { return (Nullable<System.Boolean>)GetValue((int)BudgetBudgetOptionFieldIndex.BudItf, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudItf, value); }
		}

		/// <summary> The BudNotes property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_NOTES".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BudNotes
		{
			// The column is NText, which can hold up to 1073741823 characters. The whole text is
			// loaded with the entity.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudNotes, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudNotes, value); }
		}

		/// <summary> The BudOverlapOfficers property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_OVERLAP_OFFICERS".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Decimal> BudOverlapOfficers
		{
			// This is Decimal(5,2), with a range of -999.99 to 999.99.
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetBudgetOptionFieldIndex.BudOverlapOfficers, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudOverlapOfficers, value); }
		}

		/// <summary> The BudOverlapRatings property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_OVERLAP_RATINGS".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Decimal> BudOverlapRatings
		{
			// This is Decimal(5,2), with a range of -999.99 to 999.99.
			get { return (Nullable<System.Decimal>)GetValue((int)BudgetBudgetOptionFieldIndex.BudOverlapRatings, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudOverlapRatings, value); }
		}

		/// <summary> The BudProjectionTillYear property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_PROJECTION_TILL_YEAR".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual Nullable<System.Int32> BudProjectionTillYear
		{
			// This is a nullable int. No range is enforced in this class, so any Int32 value is
			// accepted here.
			get { return (Nullable<System.Int32>)GetValue((int)BudgetBudgetOptionFieldIndex.BudProjectionTillYear, false); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudProjectionTillYear, value); }
		}

		/// <summary> The BudReferenceType property of the Entity BudgetBudgetOption<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BUDGET_BUDGET_OPTION"."BUD_REFERENCE_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false , false</remarks>
		public virtual System.String BudReferenceType
		{
			// This is an 80-character nullable text.
			get { return (System.String)GetValue((int)BudgetBudgetOptionFieldIndex.BudReferenceType, true); }
			set	{ SetValue((int)BudgetBudgetOptionFieldIndex.BudReferenceType, value); }
		}
		#endregion
	}
}
