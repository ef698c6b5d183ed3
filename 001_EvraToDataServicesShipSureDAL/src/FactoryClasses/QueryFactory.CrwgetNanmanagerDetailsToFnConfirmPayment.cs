namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Class which is used as the query element factory for a Dynamic Query Engine query generation. Produces query elements required to build queries.<br /><br />IMPORTANT: Don't use the Query Factories directly in your code. The Query Factories are solely dedicated on supporting dynamic query building inside the generated code. Try to produce queries using linq first, and when that doesn't suffice fall back on the query API using the generated entity collection and typed view collection classes or self-servicing with a new instance and call Fetch on it. </summary>
	public partial class QueryFactory
	{
		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetNanmanagerDetailsResultTypedView view and selects into ProcSsftpCrwgetNanmanagerDetailsResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetNanmanagerDetailsResultRow> GetProcSsftpCrwgetNanmanagerDetailsResultTypedViewProjection()
		{
			// The field set comes from the TypedViewType value, and the projection maps those
			// fields into the row type named in the generic argument. Both must name the same
			// result shape. If a row type is paired with another view's enum value, the mismatch
			// compiles but fails or mis-maps when the projection runs. The cast to IList of
			// IEntityFieldCore is needed because the projection creator takes that list type.
			// Every method below follows this same pattern, so keep the enum value and the row
			// type in step whenever one is renamed or added.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetNanmanagerDetailsResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetNanmanagerDetailsResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetPayscaleItemValuesResultTypedView view and selects into ProcSsftpCrwgetPayscaleItemValuesResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetPayscaleItemValuesResultRow> GetProcSsftpCrwgetPayscaleItemValuesResultTypedViewProjection()
		{
			// The enum value and the row type must describe the same result fields. Each call
			// starts a new query from this.Create(), so conditions a caller adds apply only to the
			// query it gets back.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetPayscaleItemValuesResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetPayscaleItemValuesResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView view and selects into ProcSsftpCrwgetPlanningDetailsForBerthResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetPlanningDetailsForBerthResultRow> GetProcSsftpCrwgetPlanningDetailsForBerthResultTypedViewProjection()
		{
			// The berth planning view and its row type must stay paired. A change to the stored
			// procedure's result columns needs matching changes in both the typed view fields and
			// the row properties, or the projection no longer lines up.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetPlanningDetailsForBerthResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView view and selects into ProcSsftpCrwgetPlanningSummaryForVesselResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetPlanningSummaryForVesselResultRow> GetProcSsftpCrwgetPlanningSummaryForVesselResultTypedViewProjection()
		{
			// The vessel planning summary fields are mapped into their own row type. Keep this
			// enum value and this generic argument naming the same view.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetPlanningSummaryForVesselResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView view and selects into ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultRow> GetProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedViewProjection()
		{
			// The recruitment request header summary projection selects every field of its typed
			// view into the row type. Removing a field from the view without removing the row
			// property breaks the mapping.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView view and selects into ProcSsftpCrwgetRecruitmentStatusCountByIdResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetRecruitmentStatusCountByIdResultRow> GetProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedViewProjection()
		{
			// The recruitment status count view is paired with its row type here. The same true
			// flag is passed as in every sibling method.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetRecruitmentStatusCountByIdResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView view and selects into ProcSsftpCrwgetRequirementBerthFromCrewIdResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetRequirementBerthFromCrewIdResultRow> GetProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedViewProjection()
		{
			// The requirement berth lookup by crew id is projected from its typed view fields into
			// its row type. The enum value and the row type must change together.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetRequirementBerthFromCrewIdResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView view and selects into ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionRow> GetProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedViewProjection()
		{
			// This view and row use the Projection suffix rather than Result. The enum value must
			// keep exactly the same name as the row type, or the wrong field set is projected.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView view and selects into ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionRow> GetProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedViewProjection()
		{
			// This is the scheduled contacts detail projection, which sits beside the
			// summary-by-pool one above. Each has its own enum value, so they must not be swapped.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetServiceTrackingDetailsResultTypedView view and selects into ProcSsftpCrwgetServiceTrackingDetailsResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetServiceTrackingDetailsResultRow> GetProcSsftpCrwgetServiceTrackingDetailsResultTypedViewProjection()
		{
			// The service tracking details fields are mapped into their own row type. Keep this
			// pairing in step with the typed view definition.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetServiceTrackingDetailsResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetServiceTrackingDetailsResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView view and selects into ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultRow> GetProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedViewProjection()
		{
			// This name uses a capital G in CrwGet, unlike most siblings. The enum value and the
			// row type must be spelled identically for the pairing to resolve.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetVesselDetailForCrewListResultTypedView view and selects into ProcSsftpCrwgetVesselDetailForCrewListResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetVesselDetailForCrewListResultRow> GetProcSsftpCrwgetVesselDetailForCrewListResultTypedViewProjection()
		{
			// The vessel detail for crew list view is paired with its row type here. The row shape
			// follows the typed view's field set.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetVesselDetailForCrewListResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetVesselDetailForCrewListResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView view and selects into ProcSsftpCrwgetVesselHistoryNameForLookupResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetVesselHistoryNameForLookupResultRow> GetProcSsftpCrwgetVesselHistoryNameForLookupResultTypedViewProjection()
		{
			// The vessel history name lookup fields are projected into their row type. Changing
			// one without the other breaks the mapping.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwgetVesselHistoryNameForLookupResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwObSubmitAccountProjectionTypedView view and selects into ProcSsftpCrwObSubmitAccountProjectionRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwObSubmitAccountProjectionRow> GetProcSsftpCrwObSubmitAccountProjectionTypedViewProjection()
		{
			// The submit account projection view is paired with its row type. The Projection
			// suffix must match on both sides.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwObSubmitAccountProjectionRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwObSubmitAccountProjectionTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwprocessCrewChangeListResultTypedView view and selects into ProcSsftpCrwprocessCrewChangeListResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwprocessCrewChangeListResultRow> GetProcSsftpCrwprocessCrewChangeListResultTypedViewProjection()
		{
			// The crew change list result fields are mapped into their own row type. Keep the enum
			// value and the generic argument aligned.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwprocessCrewChangeListResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwprocessCrewChangeListResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwReAssignMobilisationCellProjectionTypedView view and selects into ProcSsftpCrwReAssignMobilisationCellProjectionRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwReAssignMobilisationCellProjectionRow> GetProcSsftpCrwReAssignMobilisationCellProjectionTypedViewProjection()
		{
			// The three reassign methods, for mobilisation cell, planning cell and Sfc, each
			// target a separate view. Their enum values must not be swapped between them.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwReAssignMobilisationCellProjectionRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwReAssignMobilisationCellProjectionTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwReAssignPlanningCellProjectionTypedView view and selects into ProcSsftpCrwReAssignPlanningCellProjectionRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwReAssignPlanningCellProjectionRow> GetProcSsftpCrwReAssignPlanningCellProjectionTypedViewProjection()
		{
			// The planning cell reassign projection keeps its own view and row pairing, distinct
			// from the mobilisation cell one above.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwReAssignPlanningCellProjectionRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwReAssignPlanningCellProjectionTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwReAssignSfcProjectionTypedView view and selects into ProcSsftpCrwReAssignSfcProjectionRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwReAssignSfcProjectionRow> GetProcSsftpCrwReAssignSfcProjectionTypedViewProjection()
		{
			// The Sfc reassign projection keeps its own view and row pairing. The name is used as
			// it stands in both the enum value and the row type.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwReAssignSfcProjectionRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwReAssignSfcProjectionTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwRelieverReportListPagedProjectionTypedView view and selects into ProcSsftpCrwRelieverReportListPagedProjectionRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwRelieverReportListPagedProjectionRow> GetProcSsftpCrwRelieverReportListPagedProjectionTypedViewProjection()
		{
			// The paged reliever report view projects every field of the view into the row. Any
			// paging columns the view defines therefore appear in the row as well.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwRelieverReportListPagedProjectionRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwRelieverReportListPagedProjectionTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultTypedView view and selects into ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultRow> GetProcSsftpCrwsearchCrewPromotionDetailsListPagedResultTypedViewProjection()
		{
			// The paged crew promotion search projects all fields of its typed view into its row
			// type. The enum value and the row type must stay paired.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedView view and selects into ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultRow> GetProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedViewProjection()
		{
			// The paged recruitment tracking search is paired with its row type. Field changes in
			// the view need matching row properties.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedView view and selects into ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionRow> GetProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedViewProjection()
		{
			// The policy search by Sfc type and text view is projected into its own row type. Keep
			// the Projection naming the same on both sides.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpEformGetStatisticsResultTypedView view and selects into ProcSsftpEformGetStatisticsResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEformGetStatisticsResultRow> GetProcSsftpEformGetStatisticsResultTypedViewProjection()
		{
			// The e-form statistics fields are mapped into their row type. This view and row
			// pairing must stay aligned.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEformGetStatisticsResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpEformGetStatisticsResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView view and selects into ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultRow> GetProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedViewProjection()
		{
			// This name uses Entpurch in lower case, while the section method below uses EntPurch.
			// Each spelling must match its own enum value and row type exactly.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView view and selects into ProcSsftpEntPurchGetEntityCatalogueSectionResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEntPurchGetEntityCatalogueSectionResultRow> GetProcSsftpEntPurchGetEntityCatalogueSectionResultTypedViewProjection()
		{
			// The catalogue section view uses the EntPurch casing, which must not be normalised to
			// match its siblings.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEntPurchGetEntityCatalogueSectionResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpEntpurchGetEntityOverviewByMenuItemResultTypedView view and selects into ProcSsftpEntpurchGetEntityOverviewByMenuItemResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEntpurchGetEntityOverviewByMenuItemResultRow> GetProcSsftpEntpurchGetEntityOverviewByMenuItemResultTypedViewProjection()
		{
			// The overview by menu item view is projected into its row type. Keep the enum value
			// and the generic argument in step.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEntpurchGetEntityOverviewByMenuItemResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpEntpurchGetEntityOverviewByMenuItemResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpEntpurchSearchEntityInvoicesResultTypedView view and selects into ProcSsftpEntpurchSearchEntityInvoicesResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEntpurchSearchEntityInvoicesResultRow> GetProcSsftpEntpurchSearchEntityInvoicesResultTypedViewProjection()
		{
			// The invoice search fields are mapped into their own row type. Changing one side
			// without the other breaks the projection.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpEntpurchSearchEntityInvoicesResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpEntpurchSearchEntityInvoicesResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpFnAccGetCashForecastResultTypedView view and selects into ProcSsftpFnAccGetCashForecastResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnAccGetCashForecastResultRow> GetProcSsftpFnAccGetCashForecastResultTypedViewProjection()
		{
			// The cash forecast view and its row type must describe the same fields.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnAccGetCashForecastResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpFnAccGetCashForecastResultTypedView), true));
		}

		///<summary>Creates a new DynamicQuery instance which targets the ProcSsftpFnConfirmPaymentResultTypedView view and selects into ProcSsftpFnConfirmPaymentResultRow instances.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnConfirmPaymentResultRow> GetProcSsftpFnConfirmPaymentResultTypedViewProjection()
		{
			// The payment confirmation result is projected through the same pattern as every other
			// method here. The enum value and the row type must stay paired.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnConfirmPaymentResultRow>((System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(EvraTo.DataServices.ShipSure.DAL.TypedViewType.ProcSsftpFnConfirmPaymentResultTypedView), true));
		}
	}
}
