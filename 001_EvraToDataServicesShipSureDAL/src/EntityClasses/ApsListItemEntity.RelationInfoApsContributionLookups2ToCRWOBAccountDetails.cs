namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsListItem'.<br/><br/>
	/// </summary>
	public partial class ApsListItemEntity : CommonEntityBase
	{

		/// <summary> Creates a relation predicate bucket to fetch the related ApsContributionLookup entities by AliIdApsContributionGroup.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsContributionLookups2()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Each bucket holds exactly one predicate, related field equal to this.AliId, with no
			// joins added. The related rows are found through their own foreign-key column alone.
			// The null argument means the field is used without an object alias, so callers that
			// join the same entity twice must build their own aliased predicate. AliId is read
			// when the method runs, so a bucket built before the entity is saved carries whatever
			// key the entity holds then. It is not refreshed afterwards.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionLookupFields.AliIdApsContributionGroup, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsContributionLookup entities by AliIdContributionName.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsContributionLookups3()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ApsContributionLookup points at list items through two columns, group and
			// contribution name, so each column gets its own method. The numeric suffix, not the
			// field, tells them apart. Here it is the name column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionLookupFields.AliIdContributionName, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsCrewAllotment entities by AliIdAllotmentStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsCrewAllotments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ApsCrewAllotment refers to list items through six separate columns: status, type,
			// beneficiary bank, crew period, review status and uploaded-to-cloud. Methods with no
			// suffix through suffix 5 each filter on one of them. Callers must pick the method by
			// column, since one allotment can match several of them for different items.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AliIdAllotmentStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsCrewAllotment entities by AliIdAllotmentType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsCrewAllotments1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 1 variant filters on the allotment type column, unlike the unsuffixed
			// status variant above.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AliIdAllotmentType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsCrewAllotment entities by AliIdBeneficiaryBank.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsCrewAllotments2()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 2 variant filters on the beneficiary bank column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AliIdBeneficiaryBank, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsCrewAllotment entities by AliIdCrewPeriod.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsCrewAllotments3()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 3 variant filters on the crew period column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AliIdCrewPeriod, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsCrewAllotment entities by AliIdReviewStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsCrewAllotments4()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 4 variant filters on the review status column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AliIdReviewStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsCrewAllotment entities by AliIdUploadedToCloud.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsCrewAllotments5()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 5 variant filters on the uploaded-to-cloud column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AliIdUploadedToCloud, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsCrewArMappedAllotment entities by AliIdMappedAllotmentStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsCrewArMappedAllotments()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Only the mapped allotment status column is compared. Other list-item columns on
			// mapped allotments are not covered by this method.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewArMappedAllotmentFields.AliIdMappedAllotmentStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsEmailTemplate entities by AliIdEmailTemplate.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsEmailTemplates()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Templates are matched by the email template column. The result may be empty when no
			// template uses this item, and callers should treat that as a valid outcome.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsEmailTemplateFields.AliIdEmailTemplate, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsExportFileMapping entities by AliIdFileColumnDataType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsExportFileMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ApsExportFileMapping refers to list items through the column data type, format type
			// and export data column. The three methods differ only in which of these is compared.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileMappingFields.AliIdFileColumnDataType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsExportFileMapping entities by AliIdFileColumnFormatType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsExportFileMappings1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 1 variant uses the column format type.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileMappingFields.AliIdFileColumnFormatType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsExportFileMapping entities by AliIdExportDataColumn.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsExportFileMappings2()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 2 variant uses the export data column field.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileMappingFields.AliIdExportDataColumn, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsExportFileTemplate entities by AliIdBatchNumberFormat.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsExportFileTemplates()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ApsExportFileTemplate refers to list items through four columns: batch number
			// format, date format, destination and file type. Suffixes 1 to 3 cover the last
			// three.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AliIdBatchNumberFormat, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsExportFileTemplate entities by AliIdDateFormat.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsExportFileTemplates1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 1 variant matches templates by date format.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AliIdDateFormat, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsExportFileTemplate entities by AliIdExportFileDestination.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsExportFileTemplates2()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 2 variant matches templates by export file destination.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AliIdExportFileDestination, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsExportFileTemplate entities by AliIdFileType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsExportFileTemplates3()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 3 variant matches templates by file type.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AliIdFileType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsFundRequestVessel entities by AliIdFundRequestStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsFundRequestVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Vessel fund requests are matched only on their status column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFundRequestVesselFields.AliIdFundRequestStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsList entities by AliIdListType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsLists()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ApsList points back at list items through its list type column. The bucket finds
			// lists whose type is this item, not the list that owns this item.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListFields.AliIdListType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsPayslipActivityLog entities by AliIdPayslipActivity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsPayslipActivityLogs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ApsPayslipActivityLog has two list-item columns, activity and activity status. This
			// one uses the activity.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsPayslipActivityLogFields.AliIdPayslipActivity, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsPayslipActivityLog entities by AliIdPayslipActivityStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsPayslipActivityLogs1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 1 variant uses the activity status column of the log.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsPayslipActivityLogFields.AliIdPayslipActivityStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsPayslipBatch entities by AliIdBatchStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsPayslipBatches()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Payslip batches are matched only on the batch status column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsPayslipBatchFields.AliIdBatchStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsReportAttribute entities by AliIdReportAttribute.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsReportAttributes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Report attributes are matched on the report attribute column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsReportAttributeFields.AliIdReportAttribute, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsReportDataSource entities by AliIdReportDataSource.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsReportDataSources()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// ApsReportDataSource refers to list items both as the data source itself and as its
			// type. This one matches the data source column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsReportDataSourceFields.AliIdReportDataSource, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsReportDataSource entities by AliIdReportDataSourceType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsReportDataSources1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The suffix 1 variant matches the data source type column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsReportDataSourceFields.AliIdReportDataSourceType, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsVesselBankFile entities by AbtId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsVesselBankFiles()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This bucket compares ApsVesselBankFile.AbtId, not a field whose name starts with
			// AliId, against this item's AliId. A rename of either side must keep that pairing, or
			// vessel bank files stop resolving to this list item.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselBankFileFields.AbtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related ApsVesselPeriod entities by AliIdVesselStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoApsVesselPeriods()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Vessel periods are matched on the vessel status column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselPeriodFields.AliIdVesselStatus, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related CrewRankCategory entities by AliId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRankCategories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The related field and the key on this entity share the name AliId, but the left side
			// is CrewRankCategoryFields.AliId. Swapping it for ApsListItemFields.AliId would
			// compare the item to itself and filter nothing useful.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankCategoryFields.AliId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}

		/// <summary> Creates a relation predicate bucket to fetch the related CRWOBAccountDetail entities by AliIdAllotmentReason.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCRWOBAccountDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Account details are matched on the allotment reason column.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountDetailFields.AliIdAllotmentReason, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AliId));
			return bucket;
		}
		/// <inheritdoc/>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared EntityFactoryCache2 keyed by the factory type, so
			// repeated calls do not construct a new factory per entity instance.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsListItemEntityFactory));
		}
	}
}
