/*
 * The VesselUser entity exposes its Fleet navigator, reports itself to LLBLGen Pro as a standalone
 * type outside any inheritance hierarchy, and adds validation and auditing hooks. Before each
 * save, OnBeforeEntitySave stamps the audit fields through SetAuditFields unless
 * ByPassAutoAuditing is set. It then runs ValidateThis and throws if any field error is recorded.
 * Finally, for a new entity with one null string key, it asks a key generator service for the key.
 * IsValidEntity keeps the last validation outcome and raises ValidationChanged when that outcome
 * changes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;

		/// <summary>
	/// Entity class which represents the entity 'VesselUser'.<br/><br/>
		/// 
	/// </summary>
	[Serializable]
	public partial class VesselUserEntity : CommonEntityBase
	{
		#region Class Member Declarations
		#endregion
		/// <summary>Gets or sets the Fleet entity the related entity of type 'Fleet'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual FleetEntity Fleet
		{
			get
			{
				return _fleet;
			}
			set
			{
				// While deserializing, the value is attached with SetupSyncFleet instead of the
				// related-entity navigator used otherwise.
				if(this.IsDeserializing)
				{
					this.SetupSyncFleet(value);
				}
				else
				{
					// Passes "VesselUsers" as the member name on the Fleet side and "Fleet" as
					// this side's name, together with the current _fleet.
					this.SetSingleRelatedEntityNavigator(value, "VesselUsers", "Fleet", _fleet, true);
				}
			}
		}
		/// <summary>Returns whether or not this entity (or its subtype) is in a hierarchy and if so, what type of hierarchy it is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary>Returns whether or not this Entity is a subtype, therefore a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the value of the ActualTypeName field, required by persistence DAO element to save the entities unambiguously in a hierarchy.</summary>
		[global::System.ComponentModel.Browsable(false),global::System.Xml.Serialization.XmlIgnoreAttribute()]		
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity; } }



		#region Custom Methods and Properties

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so setting the same value twice raises it
				// once at most.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Each rule pairs a field name with a function that returns an error message, or null or
		/// empty when the field passes. A failing rule records the message as that field's error
		/// and raises a property change so bound views refresh. A passing rule leaves any existing
		/// error on its field untouched.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// The entity counts as valid only when no per-field error is recorded at all,
			// including errors set through SetRelatedEntityFieldError; a null error collection
			// also counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region Class Property Declarations
		#endregion

		/// <summary>
		/// Fields are matched by the end of their names. On a new entity, a field such as
		/// "XCreatedOn" receives the local DateTime.Now. Fields ending in UpdatedBy or UpdatedOn
		/// are stamped on every save. A null user id leaves the By fields at their existing values.
		/// </summary>
		private void SetAuditFields()
		{
			var contextManager = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fieldNames = this.Fields.GetFieldNames();

			foreach (var fieldName in fieldNames)
			{
				//'created'

				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextManager.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextManager.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//'Updated'
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextManager.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextManager.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the audit fields keep whatever the caller set, while validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Auditing runs first, so the validation rules see the stamped values.
			var result = ValidateThis();
			if (!result)
			{
				//Validation error found. raise exception
				var errorBuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(System.Environment.NewLine);
						errorBuilder.Append(err.Value);
					}
				}
				// The message puts each recorded field error on its own line after the fixed text,
				// and the exception carries this entity.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
						string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}",
						System.Environment.NewLine, errorBuilder.ToString()), this);
			}

			// This step is reached only after validation passes. It applies only to a new entity
			// whose single primary key field is a string that is still null, so composite or
			// non-string keys are never generated here.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
								<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// If the generator declines the entity, the key stays null.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var mypk = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = mypk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error on a named field and raises its property change. Because ValidateThis
		/// counts every recorded error, this makes the next save throw.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// String constants naming this entity's related members; each constant's value equals its
		/// own name, numeric suffixes included.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Company = "Company";
			public static readonly string Department = "Department";
			public static readonly string Fleet = "Fleet";
			public static readonly string VesInvHeaderMemos = "VesInvHeaderMemos";
			public static readonly string VesInvHeaderMemos1 = "VesInvHeaderMemos1";
			public static readonly string ApsUsers = "ApsUsers";
			public static readonly string UserVettingCategories = "UserVettingCategories";
			public static readonly string VettingTemplates = "VettingTemplates";
			public static readonly string CrewClientUserMaps = "CrewClientUserMaps";
			public static readonly string CrewIncompatibleOffices = "CrewIncompatibleOffices";
			public static readonly string CrewOptimiserRequests = "CrewOptimiserRequests";
			public static readonly string CrwHobReports = "CrwHobReports";
			public static readonly string CRWOBCrewObjectivesHistories = "CRWOBCrewObjectivesHistories";
			public static readonly string CRWOBJoiningBriefs = "CRWOBJoiningBriefs";
			public static readonly string CloudEntityScannedDownloadLogs = "CloudEntityScannedDownloadLogs";
			public static readonly string DocManCloudFileComments = "DocManCloudFileComments";
			public static readonly string DocManCloudFileComments1 = "DocManCloudFileComments1";
			public static readonly string DocManCloudFileRequestLogs = "DocManCloudFileRequestLogs";
			public static readonly string DocManCloudFileViewLogs = "DocManCloudFileViewLogs";
			public static readonly string DocManDetailsSubscriptionLogs = "DocManDetailsSubscriptionLogs";
			public static readonly string VesInspectionOfficeReviewers = "VesInspectionOfficeReviewers";
			public static readonly string MocTaskBreakDowns = "MocTaskBreakDowns";
			public static readonly string PrlCrewArs = "PrlCrewArs";
			public static readonly string PPMLandingFormDetails = "PPMLandingFormDetails";
			public static readonly string SecuredUserRoleVesselUser = "SecuredUserRoleVesselUser";
			public static readonly string UserAuditEventLogs = "UserAuditEventLogs";
			public static readonly string UserIdExts = "UserIdExts";
			public static readonly string Inspections = "Inspections";
			public static readonly string POSDigitalNoonVerificationResponses = "POSDigitalNoonVerificationResponses";
		}
		#endregion
	}
}
