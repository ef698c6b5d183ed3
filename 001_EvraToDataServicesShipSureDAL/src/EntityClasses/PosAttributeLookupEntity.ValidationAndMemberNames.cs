namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'POSAttributeLookup'. <br/><br/></summary>
	public partial class PosAttributeLookupEntity : CommonEntityBase
	{
		/// <inheritdoc />
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			// This is the type value for this entity. It must stay unique among the entity types
			// and match the value the framework expects for it.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity; } 
		}



		/// <inheritdoc />
		/// <summary> Method called from the constructor to set up the DataErrorInfoProviderErrors hashtable</summary>
		protected override void OnInitialized()
		{
			// The base class builds the error-info table here, so custom set-up must come after
			// this call.
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary> SupportsIValidateEntity </summary>
        [field: System.NonSerialized]
		public event System.EventHandler ValidationChanged;



		public bool IsValidEntity
		{
			get => _isValid;
            set
            {
                // The event is raised only on an actual change. Setting the same value twice
                // notifies once.
                if (_isValid != value)
                {
	                _isValid = value;
	                ValidationChanged?.Invoke(this, System.EventArgs.Empty);
                }
            }
		}



		public bool ValidateThis()
		{
            // Each rule is keyed by a field name and returns an error message. Rules run in
            // dictionary order, and all of them run even after one has failed.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value.Invoke();

                // A rule signals success by returning null or an empty string. Any other text
                // becomes that field's error message.
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    this.OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is judged from all field errors recorded on the entity, not only those set
            // in this loop. An error left from an earlier call keeps the entity invalid, even if
            // every rule now returns empty.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
		}



		private void SetAuditFields()
		{
			// This resolves the service through the global locator on every save. A locator with
			// no registration for the service makes the save fail here.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
				          
			foreach(var fieldName in this.Fields.GetFieldNames())
			{                
				// Created fields are stamped only on the first save. Updated fields are stamped on
				// every save, including the first, so a new record gets both.
				if(this.IsNew)
				{
					// Fields are matched by name suffix, so any field whose name ends this way is
					// stamped, whatever its prefix.
					if(fieldName.EndsWith("CreatedBy")) 
					{
						// A null user id leaves the field unchanged, so any value already set
						// stays. GetCurrentUser is called again on the next line, so the check and
						// the value come from separate calls.
						if(currentUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					else if	(fieldName.EndsWith("CreatedOn")) 
					{ 
						// This uses local server time, not UTC. It is read once per field, so two
						// date fields stamped in one pass can differ by the time the loop takes.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if(fieldName.EndsWith("UpdatedBy")) 
				{ 
					if(currentUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				else if(fieldName.EndsWith("UpdatedOn")) 
				{ 
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}



		/// <summary> Set to true to not use automatic auditing of fields e.g. CreatedBy etc.</summary>
		public bool ByPassAutoAuditing { get; set; }



		/// <summary>Called in OnSaveEntity for pre-save processing. Base behavior is to save any related entities modified, not taking into account if these are new or are dirty. </summary>
		/// <remarks>Left for subclasses </remarks>
		protected override void OnBeforeEntitySave()
		{
			// The base pre-save step runs first, and the audit stamping runs before validation. A
			// rule that checks audit fields therefore sees the values this save will write.
			base.OnBeforeEntitySave();
            // When the caller sets this, audit fields keep whatever values the caller gave them.
            // Validation and key generation still run.
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Validation runs on every save, new or existing. Any failure throws, so the key
            // generation below never runs for invalid data. Errors can also come from an earlier
            // SetRelatedEntityFieldError call, because ValidateThis counts every recorded field
            // error.
            if (!this.ValidateThis())
            {
                System.Text.StringBuilder errorDetails = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in this.DataErrorInfoErrorsPerField)
                    {
                        errorDetails.Append(System.Environment.NewLine);
                        errorDetails.Append(pair.Value);
                    }
                }
                // The message joins all recorded field errors, one per line. Each error is
                // preceded by a newline. If no error list exists, the text ends after the fixed
                // prefix and its newline.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorDetails.ToString(), this);
            }

            // A key is generated only for a new entity with a single primary key field of type
            // string. That field must still be null, and the generator must accept the entity. In
            // every other case the key is left as it is, so a key the caller supplied is kept.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
	                    var currentValue = this.PrimaryKeyFields[0].CurrentValue;
	                    if (currentValue == null)
                        {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides if this entity uses a standard identifier.
                            // When it does not, a null key is left null.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
	                            var nextId = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = nextId;
                            }
                        }
                    }
                }
			}
		}


		///<summary>Sets an error on the given field of this entity and raises a property change for that field</summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without raising events itself, so the property change is
			// raised explicitly for the field. It then counts against IsValidEntity on the next
			// ValidateThis call.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}





        // __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		/// <summary> Static class to expose the member names stored at each position, so code can use readable symbols instead of magic strings</summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectReportWorkOrders</summary>
			public static readonly string DefectReportWorkOrders = "DefectReportWorkOrders";

			/// <summary>Member name DefectWorkOrders</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";

			/// <summary>Member name OilGradeTypes</summary>
			public static readonly string OilGradeTypes = "OilGradeTypes";

			/// <summary>Member name NoonComments</summary>
			public static readonly string NoonComments = "NoonComments";

			/// <summary>Member name NoonCommentCategoryReasons</summary>
			public static readonly string NoonCommentCategoryReasons = "NoonCommentCategoryReasons";

			/// <summary>Member name PosauditLogs</summary>
			public static readonly string PosauditLogs = "PosauditLogs";

			/// <summary>Member name PosBunkers</summary>
			public static readonly string PosBunkers = "PosBunkers";

			/// <summary>Member name PosCharterHistories</summary>
			public static readonly string PosCharterHistories = "PosCharterHistories";

			/// <summary>Member name Poslists</summary>
			public static readonly string Poslists = "Poslists";

			/// <summary>Member name PoslistsSource</summary>
			public static readonly string PoslistsSource = "PoslistsSource";

			/// <summary>Member name Posportevents</summary>
			public static readonly string Posportevents = "Posportevents";

			/// <summary>Member name Posportevents_</summary>
			public static readonly string Posportevents_ = "Posportevents_";

			/// <summary>Member name PosporteventsEventVerificationStatus</summary>
			public static readonly string PosporteventsEventVerificationStatus = "PosporteventsEventVerificationStatus";

			/// <summary>Member name PosPortEventAttributeDatas</summary>
			public static readonly string PosPortEventAttributeDatas = "PosPortEventAttributeDatas";

			/// <summary>Member name PosPortEventAttributeDatas1</summary>
			public static readonly string PosPortEventAttributeDatas1 = "PosPortEventAttributeDatas1";

			/// <summary>Member name PosPortEventAttributeMappings</summary>
			public static readonly string PosPortEventAttributeMappings = "PosPortEventAttributeMappings";

			/// <summary>Member name PosPortEventAttributeMappings1</summary>
			public static readonly string PosPortEventAttributeMappings1 = "PosPortEventAttributeMappings1";

			/// <summary>Member name PosportPlanningActivitiesCategory</summary>
			public static readonly string PosportPlanningActivitiesCategory = "PosportPlanningActivitiesCategory";

			/// <summary>Member name PosportPlanningActivitiesStatus</summary>
			public static readonly string PosportPlanningActivitiesStatus = "PosportPlanningActivitiesStatus";

			/// <summary>Member name PosSeaBreaks</summary>
			public static readonly string PosSeaBreaks = "PosSeaBreaks";

			/// <summary>Member name PosSeaBreaks_</summary>
			public static readonly string PosSeaBreaks_ = "PosSeaBreaks_";

			/// <summary>Member name Posseapassages</summary>
			public static readonly string Posseapassages = "Posseapassages";

			/// <summary>Member name PosseapassagesRouteChangeReason</summary>
			public static readonly string PosseapassagesRouteChangeReason = "PosseapassagesRouteChangeReason";

			/// <summary>Member name SeaPassageNoonSynopses</summary>
			public static readonly string SeaPassageNoonSynopses = "SeaPassageNoonSynopses";

			/// <summary>Member name SeaPassageNoonSynopses_</summary>
			public static readonly string SeaPassageNoonSynopses_ = "SeaPassageNoonSynopses_";

			/// <summary>Member name VesselPerformanceTrials_</summary>
			public static readonly string VesselPerformanceTrials_ = "VesselPerformanceTrials_";

			/// <summary>Member name POSCargoDischargeLoadDetails</summary>
			public static readonly string POSCargoDischargeLoadDetails = "POSCargoDischargeLoadDetails";

			/// <summary>Member name POSCharterConsumptionHistories</summary>
			public static readonly string POSCharterConsumptionHistories = "POSCharterConsumptionHistories";

			/// <summary>Member name PoscorrectionCargoDischargeSetupCategory</summary>
			public static readonly string PoscorrectionCargoDischargeSetupCategory = "PoscorrectionCargoDischargeSetupCategory";

			/// <summary>Member name PoscorrectionCargoDischargeSetupType</summary>
			public static readonly string PoscorrectionCargoDischargeSetupType = "PoscorrectionCargoDischargeSetupType";

			/// <summary>Member name POSCorrectionCargoDischargeSetupAttributes</summary>
			public static readonly string POSCorrectionCargoDischargeSetupAttributes = "POSCorrectionCargoDischargeSetupAttributes";

			/// <summary>Member name POSDigitalNoonVerificationResponses</summary>
			public static readonly string POSDigitalNoonVerificationResponses = "POSDigitalNoonVerificationResponses";

			/// <summary>Member name PoseventFuelCorrectionAttributeCategory</summary>
			public static readonly string PoseventFuelCorrectionAttributeCategory = "PoseventFuelCorrectionAttributeCategory";

			/// <summary>Member name PoseventFuelCorrectionAttributesContainerConsumptionType</summary>
			public static readonly string PoseventFuelCorrectionAttributesContainerConsumptionType = "PoseventFuelCorrectionAttributesContainerConsumptionType";

			/// <summary>Member name PoseventFuelCorrectionAttributesCorrectionType</summary>
			public static readonly string PoseventFuelCorrectionAttributesCorrectionType = "PoseventFuelCorrectionAttributesCorrectionType";

			/// <summary>Member name PoseventFuelCorrectionAttributesFuelType</summary>
			public static readonly string PoseventFuelCorrectionAttributesFuelType = "PoseventFuelCorrectionAttributesFuelType";

			/// <summary>Member name PoseventFuelCorrectionAttributeUnit</summary>
			public static readonly string PoseventFuelCorrectionAttributeUnit = "PoseventFuelCorrectionAttributeUnit";

			/// <summary>Member name PoseventFuelCorrectionDataCorrectionType</summary>
			public static readonly string PoseventFuelCorrectionDataCorrectionType = "PoseventFuelCorrectionDataCorrectionType";

			/// <summary>Member name PoseventFuelCorrectionDataFuelType</summary>
			public static readonly string PoseventFuelCorrectionDataFuelType = "PoseventFuelCorrectionDataFuelType";

			/// <summary>Member name PoseventFuelCorrectionDataReason</summary>
			public static readonly string PoseventFuelCorrectionDataReason = "PoseventFuelCorrectionDataReason";

			/// <summary>Member name PoseventFuelCorrectionDataUnit</summary>
			public static readonly string PoseventFuelCorrectionDataUnit = "PoseventFuelCorrectionDataUnit";

			/// <summary>Member name POSSeaBreakAttributeDatas</summary>
			public static readonly string POSSeaBreakAttributeDatas = "POSSeaBreakAttributeDatas";

			/// <summary>Member name POSSeaPassageExtraInfos</summary>
			public static readonly string POSSeaPassageExtraInfos = "POSSeaPassageExtraInfos";

			/// <summary>Member name POSVesselFuelCorrectionTypeMappings</summary>
			public static readonly string POSVesselFuelCorrectionTypeMappings = "POSVesselFuelCorrectionTypeMappings";

			/// <summary>Member name POSVesselPrimaryCharterDetails</summary>
			public static readonly string POSVesselPrimaryCharterDetails = "POSVesselPrimaryCharterDetails";

			/// <summary>Member name POSVoyageOrderConsumptions</summary>
			public static readonly string POSVoyageOrderConsumptions = "POSVoyageOrderConsumptions";
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
