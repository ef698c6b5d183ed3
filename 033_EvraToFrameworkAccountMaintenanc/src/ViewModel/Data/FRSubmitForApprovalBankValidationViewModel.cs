/*
 * Holds the vessel list and message shown when vessels lack bank account details before submission
 * for approval. Refresh reads both from a dictionary parameter, and Cleanup releases the list.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class FRSubmitForApprovalBankValidationViewModel : BaseNavigationViewModel
    {
        private List<FNVesselDetails> _vesDetails;

        public List<FNVesselDetails> VesDetails
        {
            get { return _vesDetails; }
            set { Set(() => this.VesDetails, ref this._vesDetails, value); }
        }
        
        private string _labelMsg;

        public string LabelMsg
        {
            get { return _labelMsg; }
            set { Set(() => this.LabelMsg, ref this._labelMsg, value); }
        }

        /// <summary>
        /// This default message stays in place unless Refresh receives a "VesDetails" entry.
        /// </summary>
        public FRSubmitForApprovalBankValidationViewModel() : base("Vessel Details", "Vessel Details", null) {
            this.LabelMsg = "Below vessels don't have bank account details added,\nplease add details before proceeding to submit for approval.";
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Any non-null parameter must be a Dictionary<string, object>, or this cast throws
                // InvalidCastException.
                Dictionary<string, object> paramter = (Dictionary<string, object>)parameter;

                if (paramter.ContainsKey("VesDetails")) {
                    this.VesDetails = (List<FNVesselDetails>)paramter["VesDetails"];
                    // Only "VesDetails" is checked, so "ValidationMessage" must also be present
                    // and non-null, or the indexer or ToString throws.
                    this.LabelMsg = paramter["ValidationMessage"].ToString();
                }
            }
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (this.VesDetails != null) {
                // Clear empties the list object itself, so any other holder of the same reference,
                // such as the dictionary passed to Refresh, also sees it empty.
                this.VesDetails.Clear();
                this.VesDetails = null;
            }
            base.Cleanup();
        }
    }
}
