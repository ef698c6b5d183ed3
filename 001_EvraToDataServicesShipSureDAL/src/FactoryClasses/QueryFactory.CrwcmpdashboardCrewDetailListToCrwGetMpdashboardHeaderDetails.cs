namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
    using global::System;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections;
using System.Collections.Generic;

using System.Linq.Expressions;

using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.Adapter;


	/// <summary>Class which is used to create dynamic queries.</summary>
	public partial class QueryFactory
	{
		#region Class Factory methods

		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionRow> GetProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedViewProjection()
		{
			// Every method here follows one pattern. It starts a new query from Create() and
			// projects it through a lambda built from the field set of one typed view. The row
			// type in the generic argument and the TypedViewType member passed to the fields
			// factory must name the same view. The compiler does not check that pairing, so a
			// mismatch only surfaces when rows are materialised.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultRow> GetProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedViewProjection()
		{
			// Each call returns an independent DynamicQuery. Filters, sorting or paging added by
			// one caller never leak into another query built here.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetAppraisalDetailListPagedProjectionRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetAppraisalDetailListPagedProjectionRow> GetProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedViewProjection()
		{
			// For this paged projection, any paging is applied by the caller on the returned
			// query. This method only fixes the shape of each row.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetAppraisalDetailListPagedProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultRow> GetProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedViewProjection()
		{
			// The projection covers every field the typed view defines. Adding or removing a
			// column in the view's field set changes what this query selects, with no edit needed
			// here.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultRow> GetProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedViewProjection()
		{
			// This pairs the AppraisalDue row type with its own view member, not with the
			// AppraisalDetails member above. The two names differ by only a few letters, so check
			// the pairing when copying a method.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultRow> GetProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedViewProjection()
		{
			// This count result is still projected as rows of the view, so callers read the count
			// from a row field rather than from a scalar result.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetApsvalidationsFromCrewIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetApsvalidationsFromCrewIdResultRow> GetProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetApsvalidationsFromCrewIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetClientUserMappingProjectionRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetClientUserMappingProjectionRow> GetProcSsftpCrwGetClientUserMappingProjectionTypedViewProjection()
		{
			// The row type and the enum member both carry the Projection suffix. Keep the suffix
			// on both sides when renaming, or the pairing breaks.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetClientUserMappingProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetClientUserMappingProjectionTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetComplianceCoverageDocumentProjectionRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetComplianceCoverageDocumentProjectionRow> GetProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedViewProjection()
		{
			// Coverage and Equivalence document projections sit next to each other. Each must keep
			// its own enum member, or one would silently return the other's columns.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetComplianceCoverageDocumentProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionRow> GetProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetCrewApprovalTypesResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetCrewApprovalTypesResultRow> GetProcSsftpCrwgetCrewApprovalTypesResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetCrewApprovalTypesResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetCrewApprovalTypesResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetCrewDetailsListForLineupResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetCrewDetailsListForLineupResultRow> GetProcSsftpCrwGetCrewDetailsListForLineupResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetCrewDetailsListForLineupResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetCrewHeaderDetailsByIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetCrewHeaderDetailsByIdResultRow> GetProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetCrewHeaderDetailsByIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetCrewUserVesselsLookupResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetCrewUserVesselsLookupResultRow> GetProcSsftpCrwgetCrewUserVesselsLookupResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetCrewUserVesselsLookupResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultRow> GetProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetCrmemoDetailsByServiceIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetCrmemoDetailsByServiceIdResultRow> GetProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetCrmemoDetailsByServiceIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetDispensationDetailsByPoolIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetDispensationDetailsByPoolIdResultRow> GetProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedViewProjection()
		{
			// The Details and Summary dispensation methods differ only in the view member.
			// Swapping them would still compile, but the fields would not match the row type.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetDispensationDetailsByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetDispensationSummaryByPoolIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetDispensationSummaryByPoolIdResultRow> GetProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetDispensationSummaryByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultRow> GetProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedViewProjection()
		{
			// Spell the identifier exactly as the row type and enum member spell it. Correcting
			// the spelling on only one side breaks the build or the pairing.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultRow> GetProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetExpereinceDetailsForPromotionResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetExpereinceDetailsForPromotionResultRow> GetProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedViewProjection()
		{
			// Spell the identifier exactly as the row type and enum member spell it. Correcting
			// the spelling on only one side breaks the build or the pairing.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetExpereinceDetailsForPromotionResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetFormTemplateTagsResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetFormTemplateTagsResultRow> GetProcSsftpCrwgetFormTemplateTagsResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetFormTemplateTagsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetFormTemplateTagsResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetLMSCoursesResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetLMSCoursesResultRow> GetProcSsftpCrwGetLMSCoursesResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetLMSCoursesResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetLMSCoursesResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetMobilisationCheckListResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetMobilisationCheckListResultRow> GetProcSsftpCrwGetMobilisationCheckListResultTypedViewProjection()
		{
			// CheckList and Checklist are cased differently in this method and the next. Each
			// matches its own row type and enum member, so keep each casing as it stands.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetMobilisationCheckListResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetMobilisationCheckListResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultRow> GetProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultRow> GetProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultRow> GetProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView), true));
		}		
		/// <summary>Creates a new DynamicQuery instance to produce a projection with ProcSsftpCrwGetMpdashboardHeaderDetailsResultRow instances as the return value for the created query.</summary>
		/// <returns>Ready to use IQuerySpec implementation</returns>
		public DynamicQuery<ProcSsftpCrwGetMpdashboardHeaderDetailsResultRow> GetProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedViewProjection()
		{
			// Same pattern: this row type and this enum member must name the same view. A new view
			// added to this factory should copy this exact line shape, changing only the row type
			// and the enum member together.
			return Create().Select(ProjectionLambdaCreator.Create<ProcSsftpCrwGetMpdashboardHeaderDetailsResultRow>((IList<IEntityFieldCore>)EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView), true));
		}		

		#endregion
	}
}
