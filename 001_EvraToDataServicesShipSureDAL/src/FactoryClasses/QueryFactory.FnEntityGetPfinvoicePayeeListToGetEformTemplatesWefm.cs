/*
 * Adds to the partial query factory 29 methods that each build a typed-view projection query.
 * Every method follows the same path: it asks the factory's own Create for a new dynamic query,
 * gets the field set for one TypedViewType member from EntityFieldsFactory, turns that field set
 * into a projection lambda for the matching row class, and hands the lambda to Select. The methods
 * share no state beyond the factory instance and can be called in any order. Each returns the
 * query without running it, and nothing here adds a filter, an ordering or a row limit.
 */
using SD.LLBLGen.Pro.QuerySpec;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class to produce queries using the llblgen pro code generator
	/// </summary>
	public partial class QueryFactory
	{
		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultRow> GetProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedViewProjection()
		{
			// The TypedViewType member picks the columns, and the generic argument picks the row
			// class their values go into. Both name the same result shape, so changing one without
			// the other leaves the projection mapping fields onto a class they don't describe. The
			// last argument is true here as in every sibling method.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnEntityGetPfinvoicePayeeListPagedResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultRow> GetProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedViewProjection()
		{
			// Create and CreateTypedViewEntityFieldsObject are called on every invocation, so two
			// calls to this method give two separate query objects. A caller can add conditions to
			// one without affecting the other.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnEntityGetPfinvoicePayRunNoListPagedResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultRow> GetProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedViewProjection()
		{
			// Select receives the lambda built from the field set, so the fields come from the
			// enum member. The generic parameter of DynamicQuery only sets the element type of the
			// result, and is the same class the lambda was built for.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultRow> GetProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedViewProjection()
		{
			// The returned DynamicQuery is typed on the row class, so a caller gets instances of
			// that class when it fetches, not raw field values. Any extra filter or ordering has
			// to be added to the returned query before it is fetched.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnFinaliseARUnpaidInvoicesResultRow> GetProcSsftpFnFinaliseARUnpaidInvoicesResultTypedViewProjection()
		{
			// Same three-step build as the methods above. To project into a different row class,
			// both the generic argument and the TypedViewType member must change together.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnFinaliseARUnpaidInvoicesResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnFinaliseARUnpaidInvoicesResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetDeferredIncomeDetailResultRow> GetProcSsftpFnGetDeferredIncomeDetailResultTypedViewProjection()
		{
			// The field set comes from EntityFieldsFactory, so the columns selected here follow
			// whatever that factory defines for this enum member. If a column is added there, the
			// row class needs a property for it as well.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetDeferredIncomeDetailResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnGetDeferredIncomeDetailResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultRow> GetProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedViewProjection()
		{
			// One of the methods whose enum member and row class both carry the PagedResult
			// suffix. Its body builds the query exactly as the others do, and nothing here adds
			// paging.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultRow> GetProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedViewProjection()
		{
			// Again only the projection is set. The query's source and any parameters are not
			// supplied here.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnGetEntityRechargeRecoveryLinesPagedResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultRow> GetProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedViewProjection()
		{
			// The row class name and the enum member name match character for character apart from
			// the Row and TypedView suffixes. That pairing is the one to keep if either is
			// renamed.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetPfagentsOutstandingBalResultRow> GetProcSsftpFnGetPfagentsOutstandingBalResultTypedViewProjection()
		{
			// Built with the same steps as its siblings, so any change to the shared pattern, such
			// as the boolean passed to ProjectionLambdaCreator, has to be repeated here to keep
			// all 29 queries alike.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetPfagentsOutstandingBalResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnGetPfagentsOutstandingBalResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetSelectForPayInvoicesResultRow> GetProcSsftpFnGetSelectForPayInvoicesResultTypedViewProjection()
		{
			// Creates the query through this instance's Create, so whatever that method sets up on
			// a new query also applies to this projection.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnGetSelectForPayInvoicesResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnGetSelectForPayInvoicesResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnProcessInterCompanySettlementsResultRow> GetProcSsftpFnProcessInterCompanySettlementsResultTypedViewProjection()
		{
			// The projection lambda is created per call from the field set just obtained. No
			// lambda is cached between calls in this code.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpFnProcessInterCompanySettlementsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpFnProcessInterCompanySettlementsResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetAssociatedJobsRescheduleProjectionRow> GetProcSsftpGetAssociatedJobsRescheduleProjectionTypedViewProjection()
		{
			// Unlike most of its siblings, this pair of names ends in Projection rather than
			// Result. It is still paired with a TypedViewType member of the same stem, and it is
			// built the same way.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetAssociatedJobsRescheduleProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetAvailablePayrollsByIdResultRow> GetProcSsftpGetAvailablePayrollsByIdResultTypedViewProjection()
		{
			// The generic argument given to ProjectionLambdaCreator.Create and the one on the
			// return type are the same row class. The compiler rejects a mismatch between them,
			// but it does not check a mismatch with the enum member.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetAvailablePayrollsByIdResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetAvailablePayrollsByIdResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetBuildVersionResultRow> GetProcSsftpGetBuildVersionResultTypedViewProjection()
		{
			// Projects this view's fields into its row class through the same Create, field-set
			// and Select chain. No condition is added, so the query covers every row the view
			// yields.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetBuildVersionResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetBuildVersionResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCatalogueItemsDetailPagedResultRow> GetProcSsftpGetCatalogueItemsDetailPagedResultTypedViewProjection()
		{
			// Another PagedResult pair, built identically to the others. Row counts and offsets,
			// if any are needed, must be set on the returned query.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCatalogueItemsDetailPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCatalogueItemsDetailPagedResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewContractPayscaleDetailsResultRow> GetProcSsftpGetCrewContractPayscaleDetailsResultTypedViewProjection()
		{
			// The field set from CreateTypedViewEntityFieldsObject is passed straight into the
			// projection creator. Nothing here reorders or trims its fields before they are mapped
			// onto the row class.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewContractPayscaleDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewContractPayscaleDetailsResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewDetailListPagedProjectionRow> GetProcSsftpGetCrewDetailListPagedProjectionTypedViewProjection()
		{
			// Like the earlier Projection-suffixed method, this one pairs a row class and a
			// TypedViewType member that end in Projection. The method name follows the same
			// Get…TypedViewProjection form as every other method here.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewDetailListPagedProjectionRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewDetailListPagedProjectionTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewExperienceDetailsResultRow> GetProcSsftpGetCrewExperienceDetailsResultTypedViewProjection()
		{
			// Separate from every other method in this class, so changing this query's row class
			// or field set affects only callers of this method.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewExperienceDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewExperienceDetailsResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewForMobilisationDetailsByCplIdresultRow> GetProcSsftpGetCrewForMobilisationDetailsByCplIdresultTypedViewProjection()
		{
			// The row class and enum member both keep the lower-case result ending (CplIdresult).
			// Both names must be written exactly that way for the code to compile.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewForMobilisationDetailsByCplIdresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewForMobilisationDetailsByCplIdresultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewHazOccDetailsResultRow> GetProcSsftpGetCrewHazOccDetailsResultTypedViewProjection()
		{
			// Builds the query and returns it unexecuted. Fetching, and any error raised while
			// doing so, happens wherever the caller runs it.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewHazOccDetailsResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewHazOccDetailsResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewListByFleetIdPagedResultRow> GetProcSsftpGetCrewListByFleetIdPagedResultTypedViewProjection()
		{
			// Another PagedResult pair using the shared chain. The returned query is typed on the
			// FleetId row class, so results come back as objects of that class.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewListByFleetIdPagedResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewListByFleetIdPagedResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewListForCrewReportControlResultRow> GetProcSsftpGetCrewListForCrewReportControlResultTypedViewProjection()
		{
			// The enum member and the row class must stay paired. Pointing this method at another
			// TypedViewType value while keeping this row class would project that value's field
			// set into this class.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewListForCrewReportControlResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewListForCrewReportControlResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewListForExportToKronosResultRow> GetProcSsftpGetCrewListForExportToKronosResultTypedViewProjection()
		{
			// Same construction as the other methods. The projection is the only thing set on the
			// query this method returns.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewListForExportToKronosResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewListForExportToKronosResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewServiceDetailForExpenseResultRow> GetProcSsftpGetCrewServiceDetailForExpenseResultTypedViewProjection()
		{
			// Calls Create on this factory, then Select with the lambda, in that order. Select is
			// applied to the query that Create returns.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewServiceDetailForExpenseResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewServiceDetailForExpenseResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultRow> GetProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedViewProjection()
		{
			// The row class determines the element type callers receive. The enum member
			// determines which field set is read from EntityFieldsFactory.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetDispensationForApprovalByUserIdResultRow> GetProcSsftpGetDispensationForApprovalByUserIdResultTypedViewProjection()
		{
			// Independent of the other methods in the class. It reads no fields of the factory
			// apart from what Create itself uses.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetDispensationForApprovalByUserIdResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetDispensationForApprovalByUserIdResultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetEformHistoryWefmresultRow> GetProcSsftpGetEformHistoryWefmresultTypedViewProjection()
		{
			// The row class and enum member keep the lower-case result ending (Wefmresult), which
			// differs from the WefmResult spelling used in the next method. Each spelling must be
			// kept as written.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetEformHistoryWefmresultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetEformHistoryWefmresultTypedView), true));
		}

		/// <summary>Creates a new typed view projection code POCO query.</summary>
		public SD.LLBLGen.Pro.QuerySpec.DynamicQuery<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetEformTemplatesWefmResultRow> GetProcSsftpGetEformTemplatesWefmResultTypedViewProjection()
		{
			// The last method of the class, built exactly like the rest. A new method for another
			// typed view would copy this body with its own row class and TypedViewType member.
			return this.Create().Select(SD.LLBLGen.Pro.QuerySpec.ProjectionLambdaCreator.Create<EvraTo.DataServices.ShipSure.DAL.TypedViewClasses.ProcSsftpGetEformTemplatesWefmResultRow>(EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.ProcSsftpGetEformTemplatesWefmResultTypedView), true));
		}
	}
}
