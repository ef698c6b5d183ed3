using SD.LLBLGen.Pro.QuerySpec;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
    /// <summary>
    /// Factory to produce dynamic queries and prefetch paths for the Objects in the EvraTo.DataServices.ShipSure.DAL namespace.
    /// </summary>
    public partial class QueryFactory
    {
        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSSFTPCreatePRLFundRequestsResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSSFTPCreatePRLFundRequestsResultRow> GetProcSSFTPCreatePRLFundRequestsResultTypedViewProjection()
        {
            // Each method builds a new query from this.Create(), so callers never share query
            // state. The row type argument and the TypedViewType member must name the same typed
            // view. The projection fills row properties from that view's field set, so a mismatch
            // projects the wrong columns.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSSFTPCreatePRLFundRequestsResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSSFTPCreatePRLFundRequestsResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultRow> GetProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedViewProjection()
        {
            // This is a permission check, yet it returns a query over rows like the others.
            // Callers decide what an empty result means.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetAdditionalBerthDetailsResultRow> GetProcSsftpCrewGetAdditionalBerthDetailsResultTypedViewProjection()
        {
            // The same pattern applies: the row type and the TypedViewType member must both name
            // the additional berth details view.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetAdditionalBerthDetailsResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetAppraisalPreviewBySetIdsResultRow> GetProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedViewProjection()
        {
            // Appraisal preview rows come from the typed view's own field set. Any filtering by
            // set ids is not built into this query.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetAppraisalPreviewBySetIdsResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultRow> GetProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedViewProjection()
        {
            // The auto fill answer projection keeps the field order of its typed view definition.
            // Change both together, or neither.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetCmsdetailResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetCmsdetailResultRow> GetProcSsftpCrewGetCmsdetailResultTypedViewProjection()
        {
            // Cmsdetail is used with the casing it has in the generated row and enum names.
            // Renaming one side alone breaks compilation.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetCmsdetailResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetCmsdetailResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetComplianceTemplateDetailsProjectionRow> GetProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedViewProjection()
        {
            // This view's name ends in Projection rather than Result, so the method name ends in
            // ProjectionTypedViewProjection. Keep that form when matching names.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetComplianceTemplateDetailsProjectionRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetCrewListBerthDetailsResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetCrewListBerthDetailsResultRow> GetProcSsftpCrewGetCrewListBerthDetailsResultTypedViewProjection()
        {
            // The crew list berth details projection follows the same rule: the generic row type
            // and the enum member must agree.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetCrewListBerthDetailsResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetCrewListBerthDetailsResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetDebriefingSummaryProjectionTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetDebriefingSummaryProjectionRow> GetProcSsftpCrewGetDebriefingSummaryProjectionTypedViewProjection()
        {
            // Debriefing summary is another Projection-suffixed view. Its row type and enum member
            // carry that suffix as well.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetDebriefingSummaryProjectionRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetDebriefingSummaryProjectionTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetDueOverdueAppraisalsCountResultRow> GetProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedViewProjection()
        {
            // The rows of the due and overdue appraisal count view are projected as they are. No
            // count is computed in this method.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetDueOverdueAppraisalsCountResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMissingAppraisalDetailsResultRow> GetProcSsftpCrewGetMissingAppraisalDetailsResultTypedViewProjection()
        {
            // The missing appraisal details projection uses the full field set of its typed view,
            // not a subset.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMissingAppraisalDetailsResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultRow> GetProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedViewProjection()
        {
            // The summary and details views for mob checklists by pool id are separate typed
            // views. Keep each method paired with its own enum member.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultRow> GetProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedViewProjection()
        {
            // Details by pool id take their row type and field set from the details typed view,
            // not the summary one.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMobilisationChecklistTemplatesResultRow> GetProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedViewProjection()
        {
            // Checklist template rows come from the whole mobilisation checklist templates view.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMobilisationChecklistTemplatesResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetModebriefingDetailsProjectionTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetModebriefingDetailsProjectionRow> GetProcSsftpCrewGetModebriefingDetailsProjectionTypedViewProjection()
        {
            // Modebriefing details is a Projection-suffixed view. The name is used as it stands in
            // both type and enum.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetModebriefingDetailsProjectionRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetModebriefingDetailsProjectionTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetModebriefingSummaryProjectionTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetModebriefingSummaryProjectionRow> GetProcSsftpCrewGetModebriefingSummaryProjectionTypedViewProjection()
        {
            // Modebriefing summary pairs with its own row type, which is distinct from the details
            // projection above.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetModebriefingSummaryProjectionRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetModebriefingSummaryProjectionTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultRow> GetProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedViewProjection()
        {
            // The view name says Paged, but this method adds no paging. The query returned has no
            // limit or offset set.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultRow> GetProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedViewProjection()
        {
            // The next assignment details projection for a checklist uses the same field set and
            // flag pattern as the others.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetOffsignersCrewDetailsResultRow> GetProcSsftpCrewGetOffsignersCrewDetailsResultTypedViewProjection()
        {
            // The offsigners and onsigners crew details are two views with separate row types, and
            // each method must keep its own pair.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetOffsignersCrewDetailsResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetOnsignersCrewDetailsResultRow> GetProcSsftpCrewGetOnsignersCrewDetailsResultTypedViewProjection()
        {
            // The onsigners crew details row type pairs only with the onsigners enum member.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetOnsignersCrewDetailsResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetVesselDetailsResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetVesselDetailsResultRow> GetProcSsftpCrewGetVesselDetailsResultTypedViewProjection()
        {
            // Vessel detail rows take all fields of the vessel details typed view.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetVesselDetailsResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetVesselDetailsResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionRow> GetProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedViewProjection()
        {
            // Voyage activities search parameter is a Projection-suffixed view. Its rows are
            // projected without filtering here.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewMedicalHistoryListPagedResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewMedicalHistoryListPagedResultRow> GetProcSsftpCrewMedicalHistoryListPagedResultTypedViewProjection()
        {
            // The medical history list is also named Paged, yet paging is not applied in this
            // method.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewMedicalHistoryListPagedResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewMedicalHistoryListPagedResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewReAssignTechnicalFleetResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewReAssignTechnicalFleetResultRow> GetProcSsftpCrewReAssignTechnicalFleetResultTypedViewProjection()
        {
            // Technical fleet reassignment returns its result rows through a projection, just as
            // the read views do.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewReAssignTechnicalFleetResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewReAssignTechnicalFleetResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewUnplannedCrewReportListPagedResultRow> GetProcSsftpCrewUnplannedCrewReportListPagedResultTypedViewProjection()
        {
            // The unplanned crew report list is named Paged, and this query sets no paging itself.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewUnplannedCrewReportListPagedResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultRow> GetProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedViewProjection()
        {
            // Payment card validation results are projected as rows. How an empty result is read
            // is left to callers.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewvalidateVesselNameFromVesHistoryResultRow> GetProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedViewProjection()
        {
            // The lowercase v in Crewvalidate appears in the row type, the enum member and the
            // method name. All three must match exactly.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrewvalidateVesselNameFromVesHistoryResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrwCanPublishOptimiserResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwCanPublishOptimiserResultRow> GetProcSsftpCrwCanPublishOptimiserResultTypedViewProjection()
        {
            // Crw, not Crew, is the prefix here. It is used as it stands in every generated name
            // for this view.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwCanPublishOptimiserResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwCanPublishOptimiserResultTypedView), true));
        }

        /// <summary>
        /// Gets the dynamic query to produce a projection resulting in ProcSsftpCrwcheckCanPlanCrewForVesselResultTypedView typed view objects.
        /// </summary>
        /// <returns>the dynamic query instance</returns>
        public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwcheckCanPlanCrewForVesselResultRow> GetProcSsftpCrwcheckCanPlanCrewForVesselResultTypedViewProjection()
        {
            // The lowercase check in Crwcheck must match between the row type and the
            // TypedViewType member, or the code will not compile.
            return this.Create().Select(
                SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpCrwcheckCanPlanCrewForVesselResultRow>(
                    (System.Collections.Generic.IList<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwcheckCanPlanCrewForVesselResultTypedView), true));
        }
    }
}
