/*
 * Confirmation dialog that lists back-dated pay details and reports the user's answer through a
 * callback supplied by the caller. Refresh takes the list and the callback from a dictionary
 * parameter and shows the currency of the first row. Save calls the callback with true and then
 * closes. Close calls it with false.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class BackDatePaySummaryForCrewServiceDialogViewModel : BaseNavigationViewModel
    {
        private string _clientCurrency;
        public string ClientCurrency
        {
            get { return _clientCurrency; }
            set
            { Set(() => ClientCurrency, ref _clientCurrency, value); }
        }
        private List<BackDatePaySummaryForCrewServiceResponse> _backDatePayDetailsList;
        public List<BackDatePaySummaryForCrewServiceResponse> BackDatePayDetailsList 
        {
            get { return _backDatePayDetailsList; }
            set
            { Set(() => BackDatePayDetailsList, ref _backDatePayDetailsList, value); }
        }
        /// <summary>
        /// Caller's callback: Save passes true and Close passes false. When it is null, no answer
        /// is reported.
        /// </summary>
        private Action<bool> _onConfirmation;

        private RelayCommand _saveCommand = null;
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first access and reused after that.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        public BackDatePaySummaryForCrewServiceDialogViewModel() : base("Backdate Pay Details", "Backdate Pay Details", null)
        {
        }

        protected override void Refresh(object parameter)
        {
            // A parameter that is not a dictionary leaves the state unchanged. A missing key keeps
            // the previous value, and a value of the wrong type becomes null through the as cast.
            var param = (parameter as Dictionary<string, dynamic>);
            if (param != null)
            {
                if (param.ContainsKey("BackDatePayDetails"))
                {
                    BackDatePayDetailsList = param["BackDatePayDetails"] as List<BackDatePaySummaryForCrewServiceResponse>;
                }
                if (param.ContainsKey("Action"))
                {
                    _onConfirmation = param["Action"] as Action<bool>;
                }
                // Only the first row's currency is used. An empty or null list leaves the previous
                // currency in place.
                if (BackDatePayDetailsList != null && BackDatePayDetailsList.Any())
                {
                    ClientCurrency = BackDatePayDetailsList.First().ClientCurrency;
                }
            }
            base.Refresh(parameter);
        }

        public override void Close()
        {
            if (_onConfirmation != null)
            {
                _onConfirmation(false);
            }
            base.Close();
        }

        #region Commands

        private void Save()
        {
            if (_onConfirmation != null)
            {
                _onConfirmation(true);
            }
            CloseAfterSave();
        }

        #endregion

        public override void Cleanup()
        {
            // Clear empties the same list object the caller put into the parameter dictionary,
            // because the as cast keeps the reference.
            if (BackDatePayDetailsList != null)
            {
                BackDatePayDetailsList.Clear();
                BackDatePayDetailsList = null;
            }

            _onConfirmation = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
