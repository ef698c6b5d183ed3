/*
 * Dialog view model that saves acknowledgement notes for a set of crew service tracking detail ids
 * and reports the outcome. Initialise builds the request wrapper and listens to its property
 * changes so that command states are re-raised. Refresh captures the navigation parameter, which
 * supplies the ids and the SaveExecuted callback. Save copies the ids into the request, trims the
 * notes, calls the crewing data service under the busy indicator, shows an alert, invokes the
 * callback with the outcome and closes the dialog when there were ids.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Websocket.CrewServiceTracking.Extension;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    internal class ServiceTrackingAcknowledgementViewModel:BaseNavigationViewModel
    {
        #region Variables
        private CrewNavParam _crewNavParam;
        /// <summary>
        /// Holds the outcome of the last save. On success, its Result list is what the callback
        /// receives.
        /// </summary>
        private UpdateResponse<List<string>> _updateResponseList;

        #endregion

        #region Properties
        private CrewServiceTrackingDetailsUpdateRequestViewModel _request;
        public CrewServiceTrackingDetailsUpdateRequestViewModel Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }
        #endregion

        #region Constructor

        public ServiceTrackingAcknowledgementViewModel()
            : base("Service Tracking Acknowledgement", "Service Tracking Acknowledgement", null)
        {
        }
        #endregion

        #region Command
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand = _saveCommand ?? new RelayCommand(Save, CanSave);
            }
        }
       
        /// <summary>
        /// Any change on the request, such as edited notes, re-raises command states.
        /// </summary>
        private void RequestPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Save is always enabled; a missing id list is reported only when Save runs.
        /// </summary>
        private bool CanSave()
        {
            return true;
        }

        /// <summary>
        /// Declared async void, so callers do not await it. Example: with ids [a, b], the entity
        /// gets [a, b], notes " ok " become "ok", and a successful response shows the information
        /// alert and passes true and the returned list to SaveExecuted.
        /// </summary>
        private async void Save()
        {
            // A fresh response object is in place before the call, so the success check below
            // still has an object to read after a cancelled call.
            _updateResponseList = new UpdateResponse<List<string>>();
            _updateResponseList .Result = new List<string>();

            if (_crewNavParam.CstIds != null && _crewNavParam.CstIds.Any())
            {
                Request.Entity.CrewServiceTrackingDetailIds = _crewNavParam.CstIds;
                // Null notes become an empty string; other notes lose leading and trailing
                // whitespace.
                Request.Notes = Request.Notes != null ? Request.Notes.Trim() : string.Empty;
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    _updateResponseList = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewServiceAcknowdgeDetails(Request.Entity, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (_updateResponseList.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Acknowledgements updated successfully.");
                    // On success the callback is checked for null before it receives true and the
                    // returned list.
                    if (_crewNavParam.SaveExecuted != null)
                    {
                        _crewNavParam.SaveExecuted(true, _updateResponseList.Result);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to update acknowledgements.");
                    _crewNavParam.SaveExecuted(false, null);
                }               
                // The dialog closes after both the success and the failure alert, but stays open
                // when the id list was null or empty.
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to update acknowledgements.");
                _crewNavParam.SaveExecuted(false, null);
            }
        }
      
        #endregion

        protected override void Initialise()
        {
            Request = new CrewServiceTrackingDetailsUpdateRequestViewModel(new CrewServiceTrackingDetailsUpdateRequest(), NavigationContext, true);
            Request.PropertyChanged += RequestPropertyChanged;
        }

        /// <summary>
        /// Only a parameter arriving while the field is still null is kept. A non-CrewNavParam
        /// argument casts to null, so a later refresh can still set the field.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && _crewNavParam == null)
            {
                _crewNavParam = parameter as CrewNavParam;

            }
        }

        /// <summary>
        /// Checks the field rather than the property, so notifying never creates the command just
        /// to raise its event.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {                
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the captured parameter, the request wrapper and the last response before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;            
            _crewNavParam = null;
            if (Request != null)
            {
                Request.Cleanup();
                Request = null;
            }
            if(_crewNavParam != null)
            {               
                if(_crewNavParam.CstIds!=null)
                {
                    _crewNavParam.CstIds.Clear();
                    _crewNavParam.CstIds = null;
                }
                _crewNavParam = null;
            }
            if(_updateResponseList != null)
            {
                if(_updateResponseList.Result != null)
                {
                    _updateResponseList.Result.Clear();
                    _updateResponseList.Result = null;
                }
                _updateResponseList = null;
            }
            base.Cleanup();
        }
    }
}
