/*
 * Loads the management-of-change task escalations awaiting review for one mod, vessel and role,
 * wraps each in a review view model, and tracks which one is selected. Refresh builds a request
 * only when all three identifiers are set, fetches the escalations, adds them and then selects the
 * first one. Changing the selection replaces EscalateTypeToLoad with a task or risk assessment
 * details view model. Each loaded item's ExternalChanges is wired to this collection's
 * RaiseExternalChanges, so item edits reach the owner through the public ExternalChanges callback.
 * Before saving, Validate checks every item and GetSaveObject collects only the dirty ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class ReviewEscalationDetailsCollectionViewModel : BaseEntityCollection<ReviewMOCTaskEscalationViewModel>
    {
        #region PROPERTIES

        /// <summary>
        /// Invoked by RaiseExternalChanges, both when the base raises command changes and when any
        /// item added by Refresh reports a change; Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;

        #endregion

        #region CONSTRUCTORS & DISPOSE

        /// <summary>
        /// All three identifiers must be non-blank for Refresh to query the service.
        /// </summary>
        public ReviewEscalationDetailsCollectionViewModel(INavigationContext context, string modId, string vesselId, string roleId) : base(context)
        {
            _modId      = modId;
            _vesselId   = vesselId;
            _roleId     = roleId;
        }

        /// <summary>
        /// Leaves the identifiers null, so Refresh builds no request, adds nothing and clears the
        /// selection.
        /// </summary>
        public ReviewEscalationDetailsCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        #endregion

        #region OVERRIDE METHODS
        /// <summary>
        /// A cancelled call is swallowed and leaves response null, so nothing is added; the busy
        /// count is released in finally whether the call succeeds, is cancelled or throws.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            AddIsBusy();
            IEnumerable<MOCTaskEscalation> response = null;

            MOCEscalationReviewRequest request = GetMOCEscalationReviewRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskEscalationsForReview(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if(response != null && response.Any())
            {
                AddRange(response.Select(x => new ReviewMOCTaskEscalationViewModel(x, NavigationContext) { ExternalChanges = RaiseExternalChanges }).ToList());
            }
            // Runs even when no request was built or the call was cancelled; with an empty
            // collection the selection becomes null, which also clears the details view.
            SelecteFirstEscalation(); 
        }
        #endregion


        protected override void RaiseCommandChanges()
        {
            RaiseExternalChanges();
        }

        protected override void OnSelectedItemChanged()
        {
            ResetEscalationDetailsView();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        public bool Validate()
        {
            bool isValid = true;
            if (this != null && this.Any())
            {
                // i.Validate() is placed before isValid so every item is still validated after one
                // fails; for items that fail then pass, both run and the result is false.
                this.ToList().ForEach(i => { isValid = i.Validate() && isValid; });
            }
            if (!isValid)
            {
                // One warning is shown for the whole list, not one per invalid item.
                VMService.DialogService.AlertOnUI(MessageType.Warning, $"Please add comment and status for each item in escalation list");
            }
            return isValid;
        }




        /// <summary>
        /// Resets the VIEW and View Model for MOC escalations
        /// </summary>
        public void ResetEscalationDetailsView()
        {
            AddIsBusy();
            // A blank EscalationTypeId is treated as a task escalation, a risk assessment type
            // gets the risk assessment view, and any other type or no selection clears the view.
            if (SelectedEscalate != null && (string.IsNullOrWhiteSpace(SelectedEscalate.EscalationTypeId) || SelectedEscalate.EscalationTypeId == EnumsHelper.GetKeyValue(EscalationType.Task)))
            {
                _escalateTypeToLoad = new EscalationTaskDetailsViewModel(NavigationContext, null, SelectedEscalate);
            }
            else if (SelectedEscalate != null 
                && !string.IsNullOrWhiteSpace(SelectedEscalate.EscalationTypeId) 
                && SelectedEscalate.EscalationTypeId.Equals(EnumsHelper.GetKeyValue(EscalationType.RiskAssessment)))
            {
                _escalateTypeToLoad = new EscalationRiskAssessmentDetailsViewModel(NavigationContext, null, SelectedEscalate);
            }
            else
            {
                _escalateTypeToLoad = null;
            }
            // The field is assigned directly above, bypassing the setter, so the change must be
            // announced here.
            RaisePropertyChanged(() => EscalateTypeToLoad);

            RemoveIsBusy();
        }



        #region Add/ SAVE/ UPDATE
        /// <summary>
        /// Return all escalations to be saved
        /// </summary>
        /// <returns></returns>
        public List<MOCReviewEscalationDetail> GetSaveObject()
        {
            // Returns null for an empty collection but an empty list when items exist and none is
            // dirty or none yields a save object.
            List<MOCReviewEscalationDetail> saveObj = null;
            if (this != null && this.Any())
            {
                saveObj =  new List<MOCReviewEscalationDetail>();
                foreach (ReviewMOCTaskEscalationViewModel escalation in this)
                {
                    MOCReviewEscalationDetail mocReviewEscalation = null;
                    if (escalation.IsDirty)
                    {
                        mocReviewEscalation = escalation.GetSaveObject();
                    }

                    if (mocReviewEscalation != null)
                    {
                        saveObj.Add(mocReviewEscalation);
                    }
                }
            }
            return saveObj;
        }

        private MOCEscalationReviewRequest GetMOCEscalationReviewRequest()
        {
            // Any blank identifier gives null, which Refresh treats as nothing to load.
            if (!string.IsNullOrWhiteSpace(_modId) && !string.IsNullOrWhiteSpace(_roleId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                return new MOCEscalationReviewRequest()
                {
                    ModId = _modId,
                    RoleIdentifier = _roleId,
                    VesselId = _vesselId
                };
            }
            return null;
        }

        /// <summary>
        /// Selects the 1st Escalation in the list of escalation by default in VIEW MOC to Review
        /// </summary>
        private void SelecteFirstEscalation()
        {
            if (this != null && this.Any())
            {
                SelectedEscalate = this.FirstOrDefault();
            }
            else
            {
                SelectedEscalate = null;
            }
        }
        #endregion

        #region PROPERTIES
        private string _modId;
        private string _vesselId;
        private string _roleId;
        // NOTE: Escalations Specific
        /// <summary>
        /// Tells the current selected Escalation
        /// </summary>
        private ReviewMOCTaskEscalationViewModel _selectedEscalate;
        public ReviewMOCTaskEscalationViewModel SelectedEscalate
        {
            get { return _selectedEscalate; }
            set
            {
                // The details view is rebuilt only when Set reports a changed value, so assigning
                // the already selected item does nothing.
                if (Set(() => SelectedEscalate, ref _selectedEscalate, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        /// <summary>
        /// Escalation data view to open
        /// </summary>
        private BaseViewModel _escalateTypeToLoad;
        public BaseViewModel EscalateTypeToLoad
        {
            get { return _escalateTypeToLoad; }
            set
            {
                Set(() => EscalateTypeToLoad, ref _escalateTypeToLoad, value);
            }
        }
        #endregion

        public override void Cleanup()
        {
            // The callback is detached first, so notifications raised during the rest of cleanup
            // do not reach the owner.
            ExternalChanges = null;
            if (SelectedEscalate != null)
            {
                SelectedEscalate.Cleanup();
                SelectedEscalate = null;
            }
            if (EscalateTypeToLoad != null)
            {
                EscalateTypeToLoad.Cleanup();
                EscalateTypeToLoad = null;
            }
            base.Cleanup();
        }
    }
}
