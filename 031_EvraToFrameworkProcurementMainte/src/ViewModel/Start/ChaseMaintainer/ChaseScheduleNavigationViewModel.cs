/*
 * Backs the Chase Schedule dialog: loads the chase start time detail, lets the user edit it, and
 * saves it through the purchasing API. Refresh takes an optional "ActionToBePerformed" callback
 * from its parameter dictionary, which runs after a successful save so the opening screen can
 * reload. Save is enabled only while the navigation context is dirty, and every property change on
 * the loaded detail re-queries that through Chase_OnPropertyChange. A save must pass the detail's
 * own Validate before the API is called, and on success the dialog alerts, calls the callback and
 * closes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.ChaseMaintainer
{
    public class ChaseScheduleNavigationViewModel : BaseNavigationViewModel
    {
        #region | private fields |
        /// <summary>
        /// Set by Refresh from the caller's parameters; it stays null when none was passed, and
        /// then nothing is called after saving.
        /// </summary>
        private Action _refreshParent;
        private List<String> _daysOfWeek;        
        #endregion

        #region | public properties |        
        public List<String> DaysOfWeek
        {
            get
            {
                return _daysOfWeek;
            }
            set
            {
                Set(() => DaysOfWeek, ref _daysOfWeek, value);
            }
        }

        private ChaseStartTimeDetailResponseViewModel _chaseStartTimeDetail;
        public ChaseStartTimeDetailResponseViewModel ChaseStartTimeDetail
        {
            get
            {
                return _chaseStartTimeDetail;
            }
            set
            {
                Set(() => ChaseStartTimeDetail, ref _chaseStartTimeDetail, value);
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created once and reused, so Chase_OnPropertyChange can raise CanExecuteChanged
                // on the same instance the view is bound to.
                return _saveCommand = _saveCommand ?? new RelayCommand(Save, CanSave);
            }
        }

        #endregion

        #region | constructor |

        public ChaseScheduleNavigationViewModel()
            : base("Chase Schedule", "Chase Schedule", null)
        {
            // Names of the DayOfWeek values in enum order, from "Sunday" to "Saturday", for the
            // view to choose from.
            DaysOfWeek = Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().Select(e => e.ToString()).ToList();
            ChaseStartTimeDetail = new ChaseStartTimeDetailResponseViewModel(NavigationContext);
        }

        #endregion

        #region | base methods |

        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> parameterDictionary = null;
            // Any other parameter type, or null, leaves the callback as it was and still reloads
            // the detail.
            if (parameter is Dictionary<string, object>)
            {
                parameterDictionary = (Dictionary<string, object>)parameter;
            }

            if (parameterDictionary != null && parameterDictionary.ContainsKey("ActionToBePerformed"))
            {
                _refreshParent = parameterDictionary["ActionToBePerformed"] as System.Action;
            }

            // Started without being awaited; the new detail reaches the view through the property
            // setter.
            Task download = GetChaseStartDetail();
        }
        #endregion

        #region | private methods |
        public bool CanSave()
        {
            // Save stays disabled while there is no context or no unsaved change.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        public void Save()
        {
            // A detail that fails validation is not sent, and no alert is shown from here.
            if (ChaseStartTimeDetail.Validate())
            {
                Task save = SaveChaseScheduleDetail();
            }
        }
        public async Task SaveChaseScheduleDetail()
        {
            bool isSucess = false;
            AddIsBusy();

            try
            {
                // Uses the current token as it is, unlike the fetch, which replaces it first.
                var cancellationToken = GetCurrentCancellationToken();
                isSucess = await VMService.DataService.SSVesselPurchasingAPI.SaveChaseStartTimeDetail(ChaseStartTimeDetail.Entity, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // isSucess stays false on cancellation as well as on a false reply, so both show the
            // failure alert.
            if (isSucess)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Chase Schedule saved successfully");
                if(_refreshParent != null)
                {
                    // Called before the dialog closes, so the parent reloads while this view model
                    // still exists.
                    _refreshParent();              
                }
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Failed to save Chase Schedule");
            }
        }
        public async Task GetChaseStartDetail()
        {
            ChaseStartTimeDetailResponse ChaseStartEntity = null;
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                ChaseStartEntity = await VMService.DataService.SSVesselPurchasingAPI.GetChaseStartTimeDetail(token);
            }
            catch (System.OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // Both branches subscribe the new detail; a null reply gives an empty detail, so the
            // form is never left without one.
            if (ChaseStartEntity != null)
            {
                ChaseStartTimeDetail = new ChaseStartTimeDetailResponseViewModel(ChaseStartEntity, NavigationContext);
                ChaseStartTimeDetail.PropertyChanged += Chase_OnPropertyChange;
                RaisePropertyChanged(() => ChaseStartTimeDetail);
            }
            else
            {
                ChaseStartTimeDetail = new ChaseStartTimeDetailResponseViewModel(NavigationContext);
                ChaseStartTimeDetail.PropertyChanged += Chase_OnPropertyChange;
                RaisePropertyChanged(() => ChaseStartTimeDetail);
            }
        }
        #endregion
        #region | public methods |
        #region | Command Methods |

        /// <summary>
        /// Any change on the detail re-evaluates CanSave; nothing happens until SaveCommand has
        /// been read at least once.
        /// </summary>
        public void Chase_OnPropertyChange(Object sender, PropertyChangedEventArgs e)
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        public override void Cleanup()
        {
            if (_chaseStartTimeDetail != null)
            {
                // Unsubscribed before cleanup so the detail no longer holds a reference back to
                // this view model.
                _chaseStartTimeDetail.PropertyChanged -= Chase_OnPropertyChange;
                _chaseStartTimeDetail.Cleanup();
                _chaseStartTimeDetail = null;
            }
            if (_daysOfWeek != null)
            {
                _daysOfWeek.Clear();
                _daysOfWeek = null;
            }            
            _saveCommand = null;
            _refreshParent = null;
            base.Cleanup();
        }
        #endregion
    }
}
