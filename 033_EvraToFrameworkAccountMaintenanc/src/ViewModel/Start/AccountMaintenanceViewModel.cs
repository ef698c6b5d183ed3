/*
 * Wraps an account entity for display and editing, keeping a colour indicator and a save-button
 * caption in step with the account's status string. The constructor pushes the entity's status
 * through the Status setter, so the indicator and caption are set before the view binds. Status
 * writes back to the entity, and the other properties read the entity directly.
 */
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
	public class AccountMaintenanceViewModel : BaseWrapper<Accounts>
	{
		public AccountMaintenanceViewModel(Accounts entity, INavigationContext context)
			:base(entity, context)
		{
            // Goes through the setter rather than the field so the brush and caption are derived.
            // A null status matches the field's initial null, so Set reports no change and both
            // stay at their defaults.
            this.Status = entity.Status;
        }

		public AccountMaintenanceViewModel(Accounts entity)
			: this(entity, null) { }


        public string CoyIdShortName
        {
            // For example, CoyId 12 and ShortName "Abc" give "12 - Abc".
            get { return string.Format("{0} - {1}", Entity.CoyId, Entity.ShortName); }
        }

        bool _isEditMode;
		public bool IsEditMode
		{
			get { return _isEditMode; }
			set { Set(() => IsEditMode, ref _isEditMode, value); }
		}


		private string _status;

		public string Status
		{
			get { return _status; }
			set
			{
				// The branches only run when Set reports a real change, so assigning the current
				// value again does nothing.
				if(Set(ref _status, value, "Status"))
				{
					if(value == "Pending" )
					{
						FillBrushForStatus = KPI.Neutral;
						SaveCommandText = "Save";
					}
					else if (value == "Awaiting Approval")
					{
						FillBrushForStatus = KPI.Warning;
						SaveCommandText = "Approve";
					}
					else if (value == "Active")
					{
						FillBrushForStatus = KPI.Good;
						SaveCommandText = "Save";
					}
					else if (value == "Inactive")
					{
						FillBrushForStatus = KPI.Bad;
						SaveCommandText = "Save";
					}
                    // This runs even for a status outside the four handled ones; in that case the
                    // previous brush and caption are kept.
                    Entity.Status = this._status;
                }
			}
		}


		private KPI _fillBrushForStatus;

		public KPI FillBrushForStatus
		{
			get { return _fillBrushForStatus; }
			set { Set(ref _fillBrushForStatus, value, "FillBrushForStatus"); }
		}

		public string ManagementTypeCode
		{
			get
			{
				// Takes the first character, so "Xyz" gives "X"; null, empty or whitespace-only
				// gives an empty string.
				return !string.IsNullOrWhiteSpace(Entity.ManagementType) ?  Entity.ManagementType.Substring(0, 1) : "";
			}
		}

		private string _saveCommandText;
		public string SaveCommandText
		{
			get { return _saveCommandText; }
			set { Set(ref _saveCommandText, value, "SaveCommandText"); }
		}


	}
}
