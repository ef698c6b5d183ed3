/*
 * Runs field-level validation, audit stamping and key assignment for a crew service detail entity.
 * OnInitialized fills _validationRules with one delegate per field name, each returning an empty
 * string when the field is valid or a message when it is not. ValidateThis runs every delegate,
 * stores or clears the field error, raises a property change and recomputes IsValidEntity.
 * OnBeforeEntitySave stamps audit fields unless ByPassAutoAuditing is set, throws if validation
 * fails, and gives new entities a generated string key. The rules read flags such as SetCancelled,
 * IsOverlapping and the override flags, so callers must set these before validating or saving.
 */
using System;
using System.Text;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CrewServiceDetail'.<br/><br/></summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
				// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Create Validation Rules

		/// <summary>
		/// Each rule is keyed by the field's index name, so the message lands on that field. A rule
		/// returns early on its first failure, so a field shows at most one message.
		/// </summary>
		private void CreateValidationRules() 
		{

					// __LLBLGENPRO_USER_CODE_REGION_START EntityValidationRules
			_validationRules[CrewServiceDetailFieldIndex.StsId.ToString()] = () =>
			{
				var result = string.Empty;
				// Cancelled records skip the status check entirely.
				if (!SetCancelled)
				{
					// status
					if (string.IsNullOrEmpty(StsId))
					{
						result = "Status cannot be blank";
					}
				}
				return result;
			};


            // Rank is required only for Active or Slot status, unless IsOverrideValidationForSlot
            // is set. Whitespace counts as blank here, while the status rule uses IsNullOrEmpty
            // and accepts whitespace.
            _validationRules[CrewServiceDetailFieldIndex.RnkId.ToString()] = () =>
            {
                var result = string.Empty;
                if (!SetCancelled)
                {
                    // Rank
                    if (!IsOverrideValidationForSlot && string.IsNullOrWhiteSpace(RnkId) && (StsId == Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Active) || StsId == Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Slot)))
                    {
                        result = "Rank cannot be blank";
                    }
                }
                return result;
            };




            // The checks run in order: blank, future start, start after end, then overlap. Only
            // the first failure is reported.
            _validationRules[CrewServiceDetailFieldIndex.SetStartDate.ToString()] = () =>
			{
				var result = string.Empty;
				if (!SetCancelled && !IsOverrideValidationForActiveInactive)
				{
					// Start date
					if (SetStartDate == null)
					{
						return "Start date cannot be blank.";
					}
					// The two branches differ on time of day. Without a crew change on the vessel,
					// the date is truncated and compared with today's date. With one, the time is
					// kept and compared with 23:59:59 today. For example, a start of today at
					// 15:00 passes in both branches, and tomorrow at 00:30 fails in both.
					if (!IsCrewChangeOnVessel)
                    {
						// This rule writes back to the entity, stripping the time from the start
						// date, so running validation can change stored data.
						SetStartDate = SetStartDate.Value.Date;
						// A future start is rejected only for Active status when SasId is not the
						// On active status. SasId is compared with the integer conversion of the
						// enum key.
						if (SetStartDate > DateTime.Now.Date && StsId == Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Active) && SasId != Convert.ToInt32(Shared.Enumerations.EnumsHelper.GetKeyValue(CrewServiceActiveStatus.On)))
						{
							return "Start date should be less than or equal to today.";
						}
					}
					else
                    {
						var _now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
						if (SetStartDate > _now && StsId == Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Active) && SasId != Convert.ToInt32(Shared.Enumerations.EnumsHelper.GetKeyValue(CrewServiceActiveStatus.On)))
						{
							return "Start date should be less than or equal to today.";
						}
					}


					// A start after the end is allowed when StsId is null or when the status is
					// Cancelled or Changed.
					if ((SetStartDate != null && SetEndDate != null) &&
					(SetStartDate > SetEndDate) && StsId != null &&
					 (!StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Cancelled)))
					 && !StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Changed)))))
					{
						return "Start date should be less than or equal to end date.";
					}

					// The overlap message is reported under both the start date and end date
					// fields.
					if(IsOverlapping)
						return "Record date overlaps with existing record(s).";
				}
				return result;
			};

			_validationRules[CrewServiceDetailFieldIndex.SetEndDate.ToString()] = () =>
			{
				var result = string.Empty;
				if (!SetCancelled && !IsOverrideValidationForActiveInactive)
				{
					// Leave, Training, OnHold and Transit records need no end date. They also skip
					// the ordering and overlap checks under this field.
					if (!string.IsNullOrEmpty(StsId))
					{
						if (StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Leave))) ||
							StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Training))) ||
							StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.OnHold))) ||
							StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Transit))))
						{
							return string.Empty;
						}
					}
					if (SetEndDate == null)
					{
						return "End date cannot be blank";
					}
					// Here the start-after-end check applies only to Active status. The start date
					// rule applies it to every non-null status except Cancelled and Changed, so
					// for other statuses the message appears only on the start date.
					if (!string.IsNullOrEmpty(StsId) && StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Active))))
						if ((SetStartDate != null && SetEndDate != null) &&
						(SetStartDate > SetEndDate))
						{
							return "End date should be greater than or equal to start date";
						}

					if (IsOverlapping)
						return "Record date overlaps with existing record(s).";
				}
				return result;
			};

			_validationRules[CrewServiceDetailFieldIndex.SgtId.ToString()] = () =>
			{
				var result = string.Empty;
				// A sign-off reason is needed only for a non-cancelled Active record whose SasId
				// is not On, and only when none of the three override flags is set.
				if (!IsOverrideValidationForSlot && !IsOverrideValidateManagementAndSignOff && !IsOverrideValidationForActiveInactive && (!SetCancelled && !String.IsNullOrEmpty(StsId) && StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Active)))) && SasId != Convert.ToInt32(Shared.Enumerations.EnumsHelper.GetKeyValue(CrewServiceActiveStatus.On)))
				{
					// sign off type
					if (string.IsNullOrEmpty(SgtId))
					{
						result = "Sign off reason cannot be blank";
					}
				}
				return result;
			};

			_validationRules[CrewServiceDetailFieldIndex.VesId.ToString()] = () =>
			{
				var result = string.Empty;
				// Unlike the other Active-status rules, the vessel requirement ignores every
				// override flag and SasId.
				if (!SetCancelled && !String.IsNullOrEmpty(StsId) && StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Active))))
				{
					// vessel
					if (string.IsNullOrEmpty(VesId))
					{
						result = "Vessel cannot be blank";
					}
				}
				return result;
			};

			_validationRules[CrewServiceDetailFieldIndex.WelnerenId.ToString()] = () =>
			{
				var result = string.Empty;
				// WelnerenId and VmoId share the same rule, so the error is satisfied when either of
				// them is filled.
				if (!IsOverrideValidateManagementAndSignOff && !IsOverrideValidationForActiveInactive && (!SetCancelled && !String.IsNullOrEmpty(StsId) && StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Active)))) && SasId != Convert.ToInt32(Shared.Enumerations.EnumsHelper.GetKeyValue(CrewServiceActiveStatus.On)))
				{
					// management office
					if (string.IsNullOrEmpty(VmoId) && string.IsNullOrEmpty(WelnerenId))
					{
						// When both fields are blank, the same message is recorded under both
						// WelnerenId and VmoId. Filling either one clears both on the next
						// ValidateThis run.
						result = "Management type cannot be blank";
					}

				}
				return result;
			};

			_validationRules[CrewServiceDetailFieldIndex.VmoId.ToString()] = () =>
			{
				var result = string.Empty;
				if (!IsOverrideValidateManagementAndSignOff && !IsOverrideValidationForActiveInactive && (!SetCancelled && !String.IsNullOrEmpty(StsId) && StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Active)))) && SasId != Convert.ToInt32(Shared.Enumerations.EnumsHelper.GetKeyValue(CrewServiceActiveStatus.On)))
				{
					// management office
					if (string.IsNullOrEmpty(VmoId) && string.IsNullOrEmpty(WelnerenId))
					{
						result = "Management type cannot be blank";
					}

				}
				return result;
			};

			_validationRules[CrewServiceDetailFieldIndex.SetVesClient.ToString()] = () =>
			{
				var result = string.Empty;
				// The client is required under the same conditions as the management type.
				if (!IsOverrideValidateManagementAndSignOff && !IsOverrideValidationForActiveInactive && (!SetCancelled && !String.IsNullOrEmpty(StsId) && StsId.Equals((Shared.Enumerations.EnumsHelper.GetKeyValue(CrewStatus.Active)))) && SasId != Convert.ToInt32(Shared.Enumerations.EnumsHelper.GetKeyValue(CrewServiceActiveStatus.On)))
				{
					// client
					if (string.IsNullOrEmpty(SetVesClient))
					{
						result = "Client cannot be blank";
					}
				}
				return result;
			};

			_validationRules[CrewServiceDetailFieldIndex.SetCancelled.ToString()] = () =>
			{
				var result = string.Empty;
				// This is the one rule that still runs on a cancelled record. It blocks marking an
				// active service record as cancelled.
				if (SetActiveStatus && SetCancelled)
				{
					result = "Active Service record cannot be deleted.";
				}
				return result;
			};

					// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion



		/// <summary>Called in the constructor when the Entity is fully initialized. Is used to do per-entity initialization which is called by all constructors.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Rules are built only after base initialisation. Until this runs, ValidateThis finds
			// no rules to evaluate.
			CreateValidationRules();
		}
		#region Validation

		/// <summary>Event which is is called when a validation state changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Every rule runs on every call. An empty result clears that field's previous error, so
		/// stale messages from an earlier run do not remain. OnPropertyChanged is raised for each
		/// key so bound views refresh their error display.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// recompute validation state
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion

		#region Validation Helpers
		#endregion

		#region Extended Audit Logging

		/// <summary>
		/// Audit fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. Created fields are set only on new entities, while
		/// Updated fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var _userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The user id is written only when it is non-null. Without a current user,
						// the field keeps its existing value.
						if (_userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
						}

					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is read separately for each matching field, so several
						// timestamps on one save can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (_userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;

					}

				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
			SetCustomAuditFields();
		}

		private void SetCustomAuditFields()
		{
			// A UTC update stamp is kept alongside the local-time stamps above.
			SetUtcupdatedOn = DateTime.UtcNow;
		}

		/// <summary>
		/// When this is true, the save skips both the suffix-based stamps and the UTC stamp.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Entity Save Handling

		/// <summary>Gets called when the entity is going to be saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Audit values are stamped before validation runs. If validation then throws, the
				// entity still carries the new audit values.
				SetAuditFields();
			}
			// prevent crashes / errors - see if the data is valid
			if (!ValidateThis())
			{
				// Each stored field error is appended on its own line after the fixed header, and
				// the exception aborts the save.
				var sbErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var rule in DataErrorInfoErrorsPerField)
					{
						sbErrors.Append(Environment.NewLine);
						sbErrors.Append(rule.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + (sbErrors.ToString()), this);
			}
			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, the field is still null, and the
			// generator accepts the entity. A composite key or a key the caller already set is
			// left unchanged.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					//If the primary key field is of type string, then apply unique key generation i.e. a field type char(20).
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//check if none of the fields have been set
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							//Generate a new primary key id.
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newID = generator.GeneratePrimaryKey(this);
										// __LLBLGENPRO_USER_CODE_REGION_START GenerateNewIDAltered
								// __LLBLGENPRO_USER_CODE_REGION_END
								PrimaryKeyFields[0].CurrentValue = newID;
							}
						}
					}
				}
			}
		}

		#endregion

		#region ReValidation Helpers

		/// <summary>
		/// To validate related Validation of the Entity for ex. CrewServiceDetailEntity
		/// </summary>
		/// <param name="fieldname">Fieldname of the Target Entity for ex. CrewServiceDetailFieldIndex.SasId.ToString()</param>
		/// <param name="result">Error message if any for ex. string.Empty or "Sign-Off Status cannot be blank"</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets code outside the entity place an error on any field and notify bindings.
			// The next ValidateThis run overwrites the error for any field that has a rule.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


		/// <summary>Member names class of Muliple Self-Referencing Entities entity</summary>
		public static class MemberNames
		{
			/// <summary>
			/// Each constant's value equals its own name, which gives string names for the related
			/// members.
			/// </summary>
			public static readonly string Acccompany = "Acccompany";
			public static readonly string Company = "Company";
			public static readonly string CompanyCrewVesselClient = "CompanyCrewVesselClient";
			public static readonly string CrewContractDetail = "CrewContractDetail";
			public static readonly string CrewLineupJoiner = "CrewLineupJoiner";
			public static readonly string CrewLineupLeaver = "CrewLineupLeaver";
			public static readonly string CrewMovementType = "CrewMovementType";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewPersonalDetailReliever = "CrewPersonalDetailReliever";
			public static readonly string CrewRank = "CrewRank";
			public static readonly string CrewRankBudgeted = "CrewRankBudgeted";
			public static readonly string CrewServiceContractType = "CrewServiceContractType";
			public static readonly string CrewSignOffType = "CrewSignOffType";
			public static readonly string CrewVesselList = "CrewVesselList";
			public static readonly string CrwsrvCompany = "CrwsrvCompany";
			public static readonly string PortDisport = "PortDisport";
			public static readonly string PortLoadPort = "PortLoadPort";
			public static readonly string Vessel = "Vessel";
			public static readonly string Vessel1 = "Vessel1";
			public static readonly string VesselManagementDetail = "VesselManagementDetail";
			public static readonly string VesselManagementOfficeType = "VesselManagementOfficeType";
			public static readonly string Vestype = "Vestype";
			public static readonly string FnOcrRecoveries = "FnOcrRecoveries";
			public static readonly string CloudEntityScannedForCrews = "CloudEntityScannedForCrews";
			public static readonly string CrewAppraisals = "CrewAppraisals";
			public static readonly string CrewApprovalMemos = "CrewApprovalMemos";
			public static readonly string CrewAssignments = "CrewAssignments";
			public static readonly string CrewAssignmentNotifications = "CrewAssignmentNotifications";
			public static readonly string CrewAttributeValues = "CrewAttributeValues";
			public static readonly string CrewCentralisedRequests = "CrewCentralisedRequests";
			public static readonly string CrewContractDetails = "CrewContractDetails";
			public static readonly string CrewContractServiceMaps = "CrewContractServiceMaps";
			public static readonly string CrewDebriefings = "CrewDebriefings";
			public static readonly string CrewMedicalHistories = "CrewMedicalHistories";
			public static readonly string CrewMisconducts = "CrewMisconducts";
			public static readonly string CrewMobilisationCheckListHeaders = "CrewMobilisationCheckListHeaders";
			public static readonly string CrewOBCrewChangeLogs = "CrewOBCrewChangeLogs";
			public static readonly string CrewOptimiserResponseBerths = "CrewOptimiserResponseBerths";
			public static readonly string CrewPlanningHistories = "CrewPlanningHistories";
			public static readonly string CrewRequirements = "CrewRequirements";
			public static readonly string CrewServiceDetailExtensions = "CrewServiceDetailExtensions";
			public static readonly string CrewServiceEvents = "CrewServiceEvents";
			public static readonly string CrewServiceNotes = "CrewServiceNotes";
			public static readonly string CrewServiceTrackings = "CrewServiceTrackings";
			public static readonly string CrewServiceTrackings1 = "CrewServiceTrackings1";
			public static readonly string CrewServiceTrackings2 = "CrewServiceTrackings2";
			public static readonly string CrewTrainingNeeds = "CrewTrainingNeeds";
			public static readonly string CrewTravelMains = "CrewTravelMains";
			public static readonly string CrewTravelTrackers = "CrewTravelTrackers";
			public static readonly string CrewWorkingLists = "CrewWorkingLists";
			public static readonly string Crwntbrreasons = "Crwntbrreasons";
			public static readonly string CrwrecruitmentTrackings = "CrwrecruitmentTrackings";
			public static readonly string CrwRequirementCandidates = "CrwRequirementCandidates";
			public static readonly string Crwwaivers = "Crwwaivers";
			public static readonly string CRWOBTeamCrewDetails = "CRWOBTeamCrewDetails";
			public static readonly string JsaCrewLists = "JsaCrewLists";
			public static readonly string PRLLeaves = "PRLLeaves";
			public static readonly string PRLPeriodCrewAllowanceDetails = "PRLPeriodCrewAllowanceDetails";
			public static readonly string PrlPeriodTimeSheets = "PrlPeriodTimeSheets";
			public static readonly string PRLPeriodTranHeaders = "PRLPeriodTranHeaders";
			public static readonly string UserTaskDetails = "UserTaskDetails";
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			public static readonly string CrewServiceDetailTransit = "CrewServiceDetailTransit";
		}
	}
}
