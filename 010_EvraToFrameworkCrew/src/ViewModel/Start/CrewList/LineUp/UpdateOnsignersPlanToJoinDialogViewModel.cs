/*
 * Confirmation dialog shown after a vessel's arrival date changes, asking whether onsigners'
 * joining dates should follow it. RefreshAsync copies the arrival and departure dates and a
 * callback from a dictionary, proposes the arrival date as the plan-to-join date, sets the prompt
 * texts and flags an arrival date in the past. Yes passes the chosen date and the notification
 * flag to the callback; No passes null with the same flag, so the caller tells the two answers
 * apart by the date. Both answers close the dialog, and Cleanup drops the callback and both
 * commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class UpdateOnsignersPlanToJoinDialogViewModel : BaseNavigationViewModel
    {
        #region variables
        /// <summary>
        /// Receives the chosen date, or null when the update is declined, plus whether to notify
        /// the seafarer.
        /// </summary>
        private Action<DateTime?, bool> _updateOnsignersPlanToJoinDate;
        private DateTime? _planToJoinDate;
        private DateTime? _vesselArrivalDate;
        private DateTime? _vesselDepartureDate;
        private string _confirmationMessage;
        private string _alternateDateSelectionMessage;
        private string _historicalDateSelectedMessage;
        private bool _showHistoricalDateMessage;

        /// <summary>
        /// Bound to the view and passed unchanged to the callback on either answer.
        /// </summary>
        private bool _sendSeafarerNotification;
        private RelayCommand _yesCommand;
        private RelayCommand _noCommand;

        #endregion


        #region properties

        public DateTime? PlanToJoinDate
        {
            get => _planToJoinDate;
            set => Set(() => PlanToJoinDate, ref _planToJoinDate, value);
        }

        public DateTime? VesselArrivalDate
        {
            get => _vesselArrivalDate;
            set => Set(() => VesselArrivalDate, ref _vesselArrivalDate, value);
        }

        public DateTime? VesselDepartureDate
        {
            get => _vesselDepartureDate;
            set => Set(() => VesselDepartureDate, ref _vesselDepartureDate, value);
        }

        public string ConfirmationMessage
        {
            get => _confirmationMessage;
            set => Set(() => ConfirmationMessage, ref _confirmationMessage, value);
        }

        public string AlternateDateSelectionMessage
        {
            get => _alternateDateSelectionMessage;
            set => Set(() => AlternateDateSelectionMessage, ref _alternateDateSelectionMessage, value);
        }

        public string HistoricalDateSelectedMessage
        {
            get => _historicalDateSelectedMessage;
            set => Set(() => HistoricalDateSelectedMessage, ref _historicalDateSelectedMessage, value);
        }

        public bool ShowHistoricalDateMessage
        {
            get => _showHistoricalDateMessage;
            set => Set(() => ShowHistoricalDateMessage, ref _showHistoricalDateMessage, value);
        }


        public bool SendSeafarerNotification
        {
            get => _sendSeafarerNotification;
            set => Set(() => SendSeafarerNotification, ref _sendSeafarerNotification, value);
        }

        /// <summary>
        /// Commands are built on first read; Cleanup nulls them, so a later read builds new ones.
        /// </summary>
        public RelayCommand YesCommand => _yesCommand ?? (_yesCommand = new RelayCommand(ConfirmUpdatePlanToJoinDate));
        public RelayCommand NoCommand => _noCommand ?? (_noCommand = new RelayCommand(CancelUpdatePlanToJoinDate));

        #endregion

        #region constructor
        public UpdateOnsignersPlanToJoinDialogViewModel() : base("Confirm", "Confirm")
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region methods

        private void ConfirmUpdatePlanToJoinDate()
        {
            // The busy flag covers only the synchronous callback, and the dialog closes after it
            // returns.
            AddIsBusy();
            _updateOnsignersPlanToJoinDate?.Invoke(PlanToJoinDate, SendSeafarerNotification);
            RemoveIsBusy();
            CloseAfterSave();
        }
        private void CancelUpdatePlanToJoinDate()
        {
            AddIsBusy();
            // Null tells the callback the date update was declined.
            _updateOnsignersPlanToJoinDate?.Invoke(null, SendSeafarerNotification);
            RemoveIsBusy();
            CloseAfterSave();
        }

        public override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> CrewDictionary = parameter as Dictionary<string, object>;
                // Each key is optional; a missing key leaves that property with its earlier value.
                if (CrewDictionary.ContainsKey("ArrivalDate"))
                {
                    VesselArrivalDate = CrewDictionary["ArrivalDate"] as DateTime?;
                }
                if (CrewDictionary.ContainsKey("DepartureDate"))
                {
                    VesselDepartureDate = CrewDictionary["DepartureDate"] as DateTime?;
                }
                if (CrewDictionary.ContainsKey("Action"))
                {
                    _updateOnsignersPlanToJoinDate = CrewDictionary["Action"] as Action<DateTime?, bool>;
                }
                // The proposed date starts as the arrival date, and the user may replace it.
                PlanToJoinDate = VesselArrivalDate;
                ConfirmationMessage = "Vessel Arrival Date has been changed. Do you want to update Joining Date for Onsigners to reflect Vessel Arrival Date?";
                AlternateDateSelectionMessage = "You can select alternative date for Joiners";
                // Compares days only; a null arrival date becomes DateTime.MinValue and so counts
                // as historical.
                ShowHistoricalDateMessage = VesselArrivalDate.GetValueOrDefault().Date < DateTime.Now.Date ? true : false;
                HistoricalDateSelectedMessage = "Historical date has been selected.";
            }
            // The base refresh runs whether or not a parameter was given.
            return base.RefreshAsync(parameter);
        }

        public override void Cleanup()
        {
            if (_updateOnsignersPlanToJoinDate != null)
            {
                _updateOnsignersPlanToJoinDate = null;
            }
            _yesCommand = null;
            _noCommand = null;
            base.Cleanup();
        }


        #endregion
    }
}
