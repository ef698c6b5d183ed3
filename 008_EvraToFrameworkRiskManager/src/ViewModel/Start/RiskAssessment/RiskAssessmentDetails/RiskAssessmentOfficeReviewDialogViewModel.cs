/*
 * Backs a dialog for adding or editing one office review of a vessel risk assessment. Refresh
 * reads the selected review, the vessel id and the vessel assessment id from a dictionary
 * parameter. It builds a new review for adding when no review was selected and both ids are
 * present, and otherwise a copy of the selected review for editing. It then subscribes to that
 * review's property changes and save event. Any property change re-evaluates the save command,
 * which is enabled only while the review is dirty. When the review reports its save, the dialog
 * broadcasts refresh messages, clears its busy state and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using System;
using System.Collections.Generic;
using System.ComponentModel;

using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails
{
    public class RiskAssessmentOfficeReviewDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        #region OfficeReview

        private RiskAssessmentOfficeReviewViewModel _officeReview;

        public RiskAssessmentOfficeReviewViewModel OfficeReview
        {
            get { return _officeReview; }
            set { Set(() => OfficeReview, ref _officeReview, value); }
        }

        #endregion

        #region SaveCommand

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read; CanSaveOfficeReview is asked again each time
                // RaiseCommandChanges raises CanExecuteChanged.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveOfficeReview, CanSaveOfficeReview));
            }
        }

        #endregion

        /// <summary>
        /// These three values come from the Refresh dictionary and persist between calls, so a
        /// later parameter that is not a dictionary reuses them.
        /// </summary>
        RiskAssessmentOfficeReview _officeReviewParameter = null;
        string _vesselId = null;
        string _riskAssesssmentVesselId = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public RiskAssessmentOfficeReviewDialogViewModel()
            : base("", "", null)
        {
            // A sample review with a long multi-line description is shown only in the designer.
            if (IsInDesignMode)
            {
                OfficeReview = new RiskAssessmentOfficeReviewViewModel(NavigationContext)
                {
                    Description = "Insufficent hazards info.\n\n\n\n\n\n\n\n\n\n\n\n\n\n"
                };
            }
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            var paramDictionary = (parameter as Dictionary<string, object>);
            if (paramDictionary != null)
            {
                // The dictionary indexer needs all three keys, and a missing key throws
                // KeyNotFoundException; a present key whose value has another type yields null
                // through as.
                _officeReviewParameter = paramDictionary["SelectedOfficeReview"] as RiskAssessmentOfficeReview;
                _vesselId = paramDictionary["VesselId"] as string;
                _riskAssesssmentVesselId = paramDictionary["RiskAssesssmentVesselId"] as string;
            }

            // Add mode needs no selected review and both ids non-blank; any other combination
            // takes the edit path.
            if (_officeReviewParameter == null && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_riskAssesssmentVesselId))
            {
                Title = "Add Office Review";
                Description = "Add Office Review";

                OfficeReview = new RiskAssessmentOfficeReviewViewModel(NavigationContext)
                {
                    VesId = _vesselId,
                    RavId = _riskAssesssmentVesselId
                };
            }
            else
            {
                Title = "Edit Office Review";
                Description = "Edit Office Review";

                // Editing works on a copy of the selected review's fields, so edits in the dialog
                // land on the copy rather than on the object passed in.
                var officeReview = new RiskAssessmentOfficeReview
                {
                    Description = _officeReviewParameter.Description,
                    RaaId = _officeReviewParameter.RaaId,
                    RavId = _officeReviewParameter.RavId,
                    UpdatedBy = _officeReviewParameter.UpdatedBy,
                    UpdatedDate = _officeReviewParameter.UpdatedDate,
                    VesId = _officeReviewParameter.VesId
                };

                OfficeReview = new RiskAssessmentOfficeReviewViewModel(officeReview, NavigationContext);
            }

            if (OfficeReview != null)
            {
                // Handlers are attached to the review built here and detached in Cleanup from
                // whatever OfficeReview holds at that time.
                OfficeReview.PropertyChanged += OfficeReview_PropertyChanged;
                OfficeReview.SaveExecuted += OfficeReview_SaveExecuted;
            }
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // The dialog may close when there is no review or when the review is not busy.
            return OfficeReview == null || !OfficeReview.IsBusy;
        }

        private void OfficeReview_SaveExecuted(object sender, EventArgs<bool> eventOccurred)
        {
            // The saved review goes out under "RefreshOfficeReview" and true under
            // "RefreshRAAuditLogToken"; the office review tab and the audit log tab listen on
            // these to reload.
            Messenger.Default.Send(OfficeReview, "RefreshOfficeReview");
            Messenger.Default.Send(true, "RefreshRAAuditLogToken");

            // Busy state is cleared before CloseAfterSave closes the dialog.
            ClearIsBusy();

            CloseAfterSave();
        }

        private void OfficeReview_PropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        private bool CanSaveOfficeReview()
        {
            return OfficeReview != null && OfficeReview.IsDirty;
        }

        private void SaveOfficeReview()
        {
            // The outcome of the save comes back through SaveExecuted, not from this call.
            OfficeReview.Save();
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (_officeReviewParameter != null)
            {
                _officeReviewParameter = null;
            }

            if (OfficeReview != null)
            {
                // Detaching before Cleanup keeps a late property change or save event from
                // reaching this dialog once it is torn down.
                OfficeReview.PropertyChanged -= OfficeReview_PropertyChanged;
                OfficeReview.SaveExecuted -= OfficeReview_SaveExecuted;
                OfficeReview.Cleanup();
                OfficeReview = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
