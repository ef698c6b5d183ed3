/*
 * Dialog view model for editing one report visit. It refreshes the Save and Cancel commands
 * whenever the visit's properties change, and clears its dirty flag when the visit reports a
 * successful save. Save is enabled only when the visit has both a number and a date. Saving sends
 * the visit entity to the data service with a fresh cancellation token, then notifies the parent
 * through a callback and closes the dialog. Cleanup detaches both handlers and releases the visit.
 */
using System;
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal
{
    public class OfficeHazOccTreatmentDetailEditViewModel : BaseDialogViewModel
    {
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Callback run after a save completes; Save invokes it directly, so it must be assigned
        /// before Save runs.
        /// </summary>
        public Action RaiseParentCommandChanges;
        private IncManReportVisitEntityViewModel _reportVisit;

        /// <summary>
        /// Created on first access; its CanSave check is re-evaluated each time RaiseCommandChanges
        /// runs.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));

        public IncManReportVisitEntityViewModel ReportVisit
        {
            get => _reportVisit;
            set => Set(() => ReportVisit, ref _reportVisit, value);
        }

        public OfficeHazOccTreatmentDetailEditViewModel(INavigationContext navigationContext,
            IncManReportVisitEntityViewModel visit) : base(navigationContext, "Visit Details")
        {
            ReportVisit = visit;
            // The constructor dereferences visit, so it must not be null; both subscriptions are
            // removed again in Cleanup.
            ReportVisit.PropertyChanged += ReportVisit_PropertyChanged;
            ReportVisit.SaveExecuted += ReportVisit_SaveExecuted;
        }

        private void ReportVisit_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private void ReportVisit_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // Only a save reported as successful (Data true) clears the dirty flag; a null
            // argument or false leaves it set.
            if (eventArgs != null && eventArgs.Data) ClearIsDirty();
        }

        private void RaiseCommandChanges()
        {
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();

            if (CancelCommand != null) CancelCommand.RaiseCanExecuteChanged();
        }

        public bool CanSave()
        {
            // For example, a visit with a number but no date keeps Save disabled.
            return ReportVisit.ImvVisitNo.HasValue && ReportVisit.ImvVisitOn.HasValue;
        }

        public async void Save()
        {
            if (ReportVisit != null)
            {
                AddIsBusy();
                // The previous token is released before a new one is created, so only the latest
                // save holds a live token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                await VMService.DataService.VesselHazoccService.SaveIncidentVisit(ReportVisit.Entity, token);
                RemoveIsBusy();
                RaiseParentCommandChanges();
                Close();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Critical, "HazOcc Report Save failed!");
            }
        }


        private void Cancel()
        {
            Close();
        }

        public override void Cleanup()
        {
            if (ReportVisit != null)
            {
                ReportVisit.PropertyChanged -= ReportVisit_PropertyChanged;
                ReportVisit.SaveExecuted -= ReportVisit_SaveExecuted;
                ReportVisit.Cleanup();
                // With ReportVisit null, a later Save takes the alert branch instead of saving.
                ReportVisit = null;
            }

            base.Cleanup();
        }
    }
}
