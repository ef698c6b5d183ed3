/*
 * Collects a choice about updating seniority and an optional start date, then hands both back to
 * the caller through a callback. The caller passes a dictionary to Refresh, and its "Action" entry
 * becomes the callback. Confirm validates, builds a dictionary with the keys "IsSeniorityUpdated"
 * and "StartDate", invokes the callback and closes the view. The start date is required only when
 * the seniority update is chosen.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class ReviseContractConfirmationViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Member variables
        /// <summary>
        /// Set from the "Action" entry in Refresh and cleared in Cleanup. Confirm needs it to be
        /// non-null before it reports anything or closes.
        /// </summary>
        private Action<Dictionary<string, object>> _seniortyUpdated = null;

        bool _isSeniortyUpdate;

        DateTime? _startDate;
        #endregion

        #region Public Properties

        public bool IsSeniortyUpdate
        {
            get { return _isSeniortyUpdate; }
            set { Set(nameof(IsSeniortyUpdate), ref _isSeniortyUpdate, value); }

        }
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { Set(nameof(StartDate), ref _startDate, value); }
        }

        #endregion

        #region Commands

        RelayCommand _confirmCommand;
        public RelayCommand ConfirmCommand
        {
            get { return _confirmCommand ?? (_confirmCommand = new RelayCommand(Confirm)); }
        }

        #endregion

        #region Constructor

        public ReviseContractConfirmationViewModel()
            : base("Update Seniorty", "Update Seniorty")
        {
            if (IsInDesignMode)
            {
                IsSeniortyUpdate = true;
            }

        }

        #endregion

        #region Private Methods

        private void Confirm()
        {
            if (Validate())
            {
                // With no callback supplied, validation can pass, but nothing is reported and the
                // view stays open.
                if (_seniortyUpdated != null)
                {
                    Dictionary<string, object> seniortyConfig = new Dictionary<string, object>()
                    {
                        { "IsSeniorityUpdated",IsSeniortyUpdate},
                        {"StartDate",StartDate }
                    };

                    _seniortyUpdated(seniortyConfig);
                    // Close comes after the callback, so the caller has received the values before
                    // the view closes.
                    Close();
                }
            }
        }

        #endregion

        #region Intialize

        protected override void Initialise()
        {
            // A blank start date is an error only while IsSeniortyUpdate is true, and an empty
            // string means valid. For example, IsSeniortyUpdate false with no date passes, and
            // true with no date gives the blank-date message.
            AddPropertyValidation(() => this.StartDate, () =>
            {


                return IsSeniortyUpdate ?

                    (!StartDate.HasValue ? "Start date cannot be blank." : string.Empty) : string.Empty;

            });
        }

        #endregion

        protected override void Refresh(object parameter)
        {
            // Any parameter that is not a Dictionary<string, object> is ignored and the callback
            // stays as it was. An "Action" value of another delegate type sets the callback to
            // null through the as cast.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> parameters = (Dictionary<string, object>)parameter;

                if (parameters != null)
                {
                    if (parameters.ContainsKey("Action"))
                    {
                        _seniortyUpdated = parameters["Action"] as Action<Dictionary<string, object>>;

                    }
                }
            }
        }

        #region Cleanup

        public override void Cleanup()
        {
            if (_seniortyUpdated != null)
            {
                _seniortyUpdated = null;
            }
            _confirmCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}
