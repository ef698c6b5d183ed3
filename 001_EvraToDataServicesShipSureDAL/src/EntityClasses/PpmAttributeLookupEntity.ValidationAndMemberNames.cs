namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	using System;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;
    using System.Linq;
	// __LLBLGENPRO_USER_CODE_REGION_END

	// __LLBLGENPRO_USER_CODE_REGION_START DerivedEntityCustomClassCode
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'PpmAttributeLookup'.<br/><br/>
	/// 
	/// </summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
        /// <summary>
        /// These strings are the names of the related collections and must match the member names
        /// exactly. Suffixes such as 1, _ or __ tell apart several relations to the same target and
        /// have to be kept as they stand.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>Member name CatalogItems</summary>
            public static readonly string CatalogItems = "CatalogItems";
            /// <summary>Member name CatalogueDurations</summary>
            public static readonly string CatalogueDurations = "CatalogueDurations";
            /// <summary>Member name EntcatalogItems</summary>
            public static readonly string EntcatalogItems = "EntcatalogItems";
            /// <summary>Member name ElbLogBooksEngineRoomCondition</summary>
            public static readonly string ElbLogBooksEngineRoomCondition = "ElbLogBooksEngineRoomCondition";
            /// <summary>Member name ElbLogBooksVesselCondition</summary>
            public static readonly string ElbLogBooksVesselCondition = "ElbLogBooksVesselCondition";
            /// <summary>Member name HotelDefectJobs</summary>
            public static readonly string HotelDefectJobs = "HotelDefectJobs";
            /// <summary>Member name HotelDefectReportWorkOrders</summary>
            public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
            /// <summary>Member name HotelDefectWorkOrders</summary>
            public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
            /// <summary>Member name HotelDefectWorkOrderRescheduleds</summary>
            public static readonly string HotelDefectWorkOrderRescheduleds = "HotelDefectWorkOrderRescheduleds";
            /// <summary>Member name InventoryLocationGroups</summary>
            public static readonly string InventoryLocationGroups = "InventoryLocationGroups";
            /// <summary>Member name MakerRelations</summary>
            public static readonly string MakerRelations = "MakerRelations";
            /// <summary>Member name PpmAlternativePartNumbers</summary>
            public static readonly string PpmAlternativePartNumbers = "PpmAlternativePartNumbers";
            /// <summary>Member name PpmCbmOilGradeParameters</summary>
            public static readonly string PpmCbmOilGradeParameters = "PpmCbmOilGradeParameters";
            /// <summary>Member name PpmCbmTaskParametersValues</summary>
            public static readonly string PpmCbmTaskParametersValues = "PpmCbmTaskParametersValues";
            /// <summary>Member name PpmCbmTaskParametersValues1</summary>
            public static readonly string PpmCbmTaskParametersValues1 = "PpmCbmTaskParametersValues1";
            /// <summary>Member name PPMInventoryAttributeDetails</summary>
            public static readonly string PPMInventoryAttributeDetails = "PPMInventoryAttributeDetails";
            /// <summary>Member name PpmInventoryLocations</summary>
            public static readonly string PpmInventoryLocations = "PpmInventoryLocations";
            /// <summary>Member name PpmInventoryLocationTypes</summary>
            public static readonly string PpmInventoryLocationTypes = "PpmInventoryLocationTypes";
            /// <summary>Member name Ppmjobs</summary>
            public static readonly string Ppmjobs = "Ppmjobs";
            /// <summary>Member name Ppmjobs_</summary>
            public static readonly string Ppmjobs_ = "Ppmjobs_";
            /// <summary>Member name PpmlandingFormBasketsReason</summary>
            public static readonly string PpmlandingFormBasketsReason = "PpmlandingFormBasketsReason";
            /// <summary>Member name PpmlandingFormBasketsSource</summary>
            public static readonly string PpmlandingFormBasketsSource = "PpmlandingFormBasketsSource";
            /// <summary>Member name PpmlandingFormBasketsStatus</summary>
            public static readonly string PpmlandingFormBasketsStatus = "PpmlandingFormBasketsStatus";
            /// <summary>Member name PpmlandingFormBasketsUisource</summary>
            public static readonly string PpmlandingFormBasketsUisource = "PpmlandingFormBasketsUisource";
            /// <summary>Member name PPMLandingFormDetails</summary>
            public static readonly string PPMLandingFormDetails = "PPMLandingFormDetails";
            /// <summary>Member name PpmlandingFormDetails1</summary>
            public static readonly string PpmlandingFormDetails1 = "PpmlandingFormDetails1";
            /// <summary>Member name PPMLandingFormItems</summary>
            public static readonly string PPMLandingFormItems = "PPMLandingFormItems";
            /// <summary>Member name PpmlandingFormItems1</summary>
            public static readonly string PpmlandingFormItems1 = "PpmlandingFormItems1";
            /// <summary>Member name PpmlandingFormItems2</summary>
            public static readonly string PpmlandingFormItems2 = "PpmlandingFormItems2";
            /// <summary>Member name PPMLandingFormItemHistories</summary>
            public static readonly string PPMLandingFormItemHistories = "PPMLandingFormItemHistories";
            /// <summary>Member name PpmlandingFormItemHistories1</summary>
            public static readonly string PpmlandingFormItemHistories1 = "PpmlandingFormItemHistories1";
            /// <summary>Member name PPMRiskAssessments</summary>
            public static readonly string PPMRiskAssessments = "PPMRiskAssessments";
            /// <summary>Member name PPMRiskHazards</summary>
            public static readonly string PPMRiskHazards = "PPMRiskHazards";
            /// <summary>Member name PPMRoundJobHistories</summary>
            public static readonly string PPMRoundJobHistories = "PPMRoundJobHistories";
            /// <summary>Member name PPMRoundJobParameters</summary>
            public static readonly string PPMRoundJobParameters = "PPMRoundJobParameters";
            /// <summary>Member name PpmScheduleTaskDocuments</summary>
            public static readonly string PpmScheduleTaskDocuments = "PpmScheduleTaskDocuments";
            /// <summary>Member name PpmscheduleTaskExtraInfos</summary>
            public static readonly string PpmscheduleTaskExtraInfos = "PpmscheduleTaskExtraInfos";
            /// <summary>Member name PpmspareSerialNumberDetailsSource</summary>
            public static readonly string PpmspareSerialNumberDetailsSource = "PpmspareSerialNumberDetailsSource";
            /// <summary>Member name PpmspareSerialNumberDetailsStatus</summary>
            public static readonly string PpmspareSerialNumberDetailsStatus = "PpmspareSerialNumberDetailsStatus";
            /// <summary>Member name PPMSpareSerialNumberHistories</summary>
            public static readonly string PPMSpareSerialNumberHistories = "PPMSpareSerialNumberHistories";
            /// <summary>Member name PpmspareSerialNumberHistoriesSource</summary>
            public static readonly string PpmspareSerialNumberHistoriesSource = "PpmspareSerialNumberHistoriesSource";
            /// <summary>Member name PpmVesParticRuntimeHistories</summary>
            public static readonly string PpmVesParticRuntimeHistories = "PpmVesParticRuntimeHistories";
            /// <summary>Member name PPMVesPMSRequests</summary>
            public static readonly string PPMVesPMSRequests = "PPMVesPMSRequests";
            /// <summary>Member name PpmvesPmsrequests1</summary>
            public static readonly string PpmvesPmsrequests1 = "PpmvesPmsrequests1";
            /// <summary>Member name PPMVesselParticularFuelTypeReadingHistories</summary>
            public static readonly string PPMVesselParticularFuelTypeReadingHistories = "PPMVesselParticularFuelTypeReadingHistories";
            /// <summary>Member name PpmworkOrderBlockDetailsSource</summary>
            public static readonly string PpmworkOrderBlockDetailsSource = "PpmworkOrderBlockDetailsSource";
            /// <summary>Member name PpmworkOrderBlockDetailsStatus</summary>
            public static readonly string PpmworkOrderBlockDetailsStatus = "PpmworkOrderBlockDetailsStatus";
            /// <summary>Member name PPMWorkOrderBlockedInventoryDetails</summary>
            public static readonly string PPMWorkOrderBlockedInventoryDetails = "PPMWorkOrderBlockedInventoryDetails";
            /// <summary>Member name PpmWorkOrderHistoryDocuments</summary>
            public static readonly string PpmWorkOrderHistoryDocuments = "PpmWorkOrderHistoryDocuments";
            /// <summary>Member name PpmworkOrderHistoryExtraInfos</summary>
            public static readonly string PpmworkOrderHistoryExtraInfos = "PpmworkOrderHistoryExtraInfos";
            /// <summary>Member name PpmworkOrderHistoryExtraInfos_</summary>
            public static readonly string PpmworkOrderHistoryExtraInfos_ = "PpmworkOrderHistoryExtraInfos_";
            /// <summary>Member name PpmWorkOrderRescheduleds</summary>
            public static readonly string PpmWorkOrderRescheduleds = "PpmWorkOrderRescheduleds";
            /// <summary>Member name PpmWorkOrderRescheduleds1</summary>
            public static readonly string PpmWorkOrderRescheduleds1 = "PpmWorkOrderRescheduleds1";
            /// <summary>Member name ScheduleTaskAttributeDetails</summary>
            public static readonly string ScheduleTaskAttributeDetails = "ScheduleTaskAttributeDetails";
            /// <summary>Member name TaskSpareParts</summary>
            public static readonly string TaskSpareParts = "TaskSpareParts";
            /// <summary>Member name VesInventoryExtraInfosType</summary>
            public static readonly string VesInventoryExtraInfosType = "VesInventoryExtraInfosType";
            /// <summary>Member name VesInventoryValues</summary>
            public static readonly string VesInventoryValues = "VesInventoryValues";
            /// <summary>Member name VesInventoryValues_</summary>
            public static readonly string VesInventoryValues_ = "VesInventoryValues_";
            /// <summary>Member name VesInventoryValues1</summary>
            public static readonly string VesInventoryValues1 = "VesInventoryValues1";
            /// <summary>Member name VesparticularAlternateDetails</summary>
            public static readonly string VesparticularAlternateDetails = "VesparticularAlternateDetails";
            /// <summary>Member name VesParticularAttributeDetails</summary>
            public static readonly string VesParticularAttributeDetails = "VesParticularAttributeDetails";
            /// <summary>Member name VesParticularExtraInfos</summary>
            public static readonly string VesParticularExtraInfos = "VesParticularExtraInfos";
            /// <summary>Member name VesParticularExtraInfos_</summary>
            public static readonly string VesParticularExtraInfos_ = "VesParticularExtraInfos_";
            /// <summary>Member name VesselPurchaseBaskets</summary>
            public static readonly string VesselPurchaseBaskets = "VesselPurchaseBaskets";
            /// <summary>Member name WorkOrders</summary>
            public static readonly string WorkOrders = "WorkOrders";
            /// <summary>Member name WorkOrderHistories</summary>
            public static readonly string WorkOrderHistories = "WorkOrderHistories";
            /// <summary>Member name WorkOrderHistoryPartsUseds</summary>
            public static readonly string WorkOrderHistoryPartsUseds = "WorkOrderHistoryPartsUseds";
            /// <summary>Member name WorkOrderHistoryPartsUsedsSource</summary>
            public static readonly string WorkOrderHistoryPartsUsedsSource = "WorkOrderHistoryPartsUsedsSource";
            /// <summary>Member name PMSLibraryComponentAlternateDetails</summary>
            public static readonly string PMSLibraryComponentAlternateDetails = "PMSLibraryComponentAlternateDetails";
            /// <summary>Member name PMSLibraryJobs</summary>
            public static readonly string PMSLibraryJobs = "PMSLibraryJobs";
            /// <summary>Member name PMSLibraryJobParameters</summary>
            public static readonly string PMSLibraryJobParameters = "PMSLibraryJobParameters";
            /// <summary>Member name PmslibraryPartsConsumables</summary>
            public static readonly string PmslibraryPartsConsumables = "PmslibraryPartsConsumables";
            /// <summary>Member name PMSLibraryPartsConsumablesAlternativeNumbers</summary>
            public static readonly string PMSLibraryPartsConsumablesAlternativeNumbers = "PMSLibraryPartsConsumablesAlternativeNumbers";
            /// <summary>Member name PMSLibraryPartsConsumablesAttributeDetails</summary>
            public static readonly string PMSLibraryPartsConsumablesAttributeDetails = "PMSLibraryPartsConsumablesAttributeDetails";
            /// <summary>Member name PMSLibraryRoundJobParameters</summary>
            public static readonly string PMSLibraryRoundJobParameters = "PMSLibraryRoundJobParameters";
            /// <summary>Member name PMSLibraryScheduleTasks</summary>
            public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
            /// <summary>Member name ENTPURCHINVENTORies</summary>
            public static readonly string ENTPURCHINVENTORies = "ENTPURCHINVENTORies";
            /// <summary>Member name ENTPURCHPARTICULARs</summary>
            public static readonly string ENTPURCHPARTICULARs = "ENTPURCHPARTICULARs";
            /// <summary>Member name OrderLinesDamagedGoodRejectReason</summary>
            public static readonly string OrderLinesDamagedGoodRejectReason = "OrderLinesDamagedGoodRejectReason";
            /// <summary>Member name OrderLinesIncorrectItemRejectReason</summary>
            public static readonly string OrderLinesIncorrectItemRejectReason = "OrderLinesIncorrectItemRejectReason";
            /// <summary>Member name Projects</summary>
            public static readonly string Projects = "Projects";
            /// <summary>Member name VesInventoryValueHistories</summary>
            public static readonly string VesInventoryValueHistories = "VesInventoryValueHistories";
            /// <summary>Member name VesInventoryValueHistories1</summary>
            public static readonly string VesInventoryValueHistories1 = "VesInventoryValueHistories1";
            /// <summary>Member name ParticularSpecificValues</summary>
            public static readonly string ParticularSpecificValues = "ParticularSpecificValues";
            /// <summary>Member name VesInventories</summary>
            public static readonly string VesInventories = "VesInventories";
            /// <summary>Member name Vesparticulars</summary>
            public static readonly string Vesparticulars = "Vesparticulars";
            /// <summary>Member name Vesparticulars_</summary>
            public static readonly string Vesparticulars_ = "Vesparticulars_";
            /// <summary>Member name Vesparticulars__</summary>
            public static readonly string Vesparticulars__ = "Vesparticulars__";
            /// <summary>Member name VesselExtraInfos</summary>
            public static readonly string VesselExtraInfos = "VesselExtraInfos";
        }

		#region Class Member Declarations
		#endregion
		#region Private Methods

        /// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator each time the entity is saved,
            // so a registration for IContextUserService must exist before any save, or the resolve
            // call fails.
            IContextUserService contextUserService =
                ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit fields are found by the suffix of their name, not by a fixed list. Any field
            // whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, and a
            // field that merely happens to end in one of these is overwritten as well.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // The created fields are written only on the first save of a new entity. On later
                // saves they keep their stored values.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the existing value stays in place
                        // rather than being cleared to null. The current user is fetched again for
                        // the check and again for the assignment.
                        if(contextUserService.GetCurrentUser().UserId!=null)
                        {
                            Fields[fieldName].CurrentValue =
                                contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    // The time stamps use local server time from DateTime.Now, not UTC, so the
                    // stored values depend on the server's time zone.
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Each field reads the clock separately, so the created and updated times
                        // of a new record can differ by a few ticks.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // The updated fields are stamped on every save, new or existing, so on a first
                // save both the created and the updated pair are set.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with the created user, a missing user id leaves the stored updated-by
                    // value unchanged.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue =
                            contextUserService.GetCurrentUser().UserId;
                    }
                  
                }

                // The updated time is written even when no user id is available, so it can move
                // forward while the updated-by value stays old.
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		#endregion
		/// <summary>Property is true if the audit fields must not be set automatically on save. false : audit fields are set automatically</summary>
		public bool ByPassAutoAuditing
		{
			// The property defaults to false, so auditing is on unless a caller turns it off for a
			// given entity.
			get;
			set;
		}

	
		/// <summary>Called before the entity is saved; sets the audit fields unless bypassed, validates the entity
		/// and generates a primary key for new entities when required.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it does to the fields happens before the audit
			// values are stamped and before validation.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, none of the audit fields are touched, so whatever
			// values the caller put in them are saved unchanged, including on new records.
			if (!ByPassAutoAuditing)
			{
				// Auditing runs before validation, so any rule that requires the created or
				// updated fields to be filled already sees the stamped values.
				SetAuditFields();
			}

            // if the entity isn't valid, we'll throw an exception, which means the transaction we're embedded in will fail
            if (!ValidateThis())
            {
                // Aggregate all the errors and build the message
                var sb = new StringBuilder();
                // When the per-field error collection is null, the exception still goes out, with
                // only the fixed message text and no detail.
                if(DataErrorInfoErrorsPerField != null)
                {
                    // Each field's error text goes on its own line, in the order the collection
                    // yields them.
                    foreach(var aggregatedErrors in DataErrorInfoErrorsPerField) {
                            sb.Append(Environment.NewLine);
                            sb.Append(aggregatedErrors.Value);
                    }
                }
                // Throwing here stops the save, and any transaction the save runs in fails with
                // it. The entity is passed along so the handler can reach its field errors.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt"
                    +" to save invalid data was identified. Please review the following errors - " 
                    + Environment.NewLine
                    + sb.ToString(), this);
            }

            // Key generation runs after validation, so validation sees a new entity whose string
            // key may still be null. It applies only to new entities that have exactly one primary
            // key field, that field is a string, and its current value is null. Composite keys,
            // non-string keys and keys already assigned by the caller are never touched.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        //check if primary key is null
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //generate new primary key
                            IPrimaryKeyGenerator primaryKeyGenerator =
                                ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // Only entities the generator reports as using the standard identifier
                            // get a generated key; for any other entity a null string key is left
                            // as it is, and the save goes ahead with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated value overwrites the null key in place, so the key
                                // the caller sees after the save is the one produced here.
                                string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                //assign generated primary key to the current primary key
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Add errors as Non-Terminating Validation errors for the specified relationship
        /// </summary>
        /// <param name="fieldname">Name of the field the error belongs to.</param>
        /// <param name="result">The error message.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is passed with false, which makes it non-terminating: it is recorded for
            // the field without stopping anything at this point.
            SetEntityFieldError(fieldname, result, false);
            // The property change is raised so that bound views read the new error for this field
            // again.
            OnPropertyChanged(fieldname);
        }
	}
}
