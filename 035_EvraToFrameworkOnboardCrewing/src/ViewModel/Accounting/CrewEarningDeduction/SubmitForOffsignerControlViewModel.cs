/*
 * Holds the offsigner details for a crew earning and deduction accounting screen. The constructor
 * builds a collection view model from the vessel, pay, month, column, currency, crew and set
 * arguments, and loads it at once with Refresh. IsOpenStatus says whether the account can still be
 * edited. Cleanup releases the child before the base class.
 */
#region Library

using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

#endregion

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    public class SubmitForOffsignerControlViewModel : BaseViewModel
    {
        #region Members

        private SubmitForOffsignerCollectionViewModel _offsingerDetails;
        private bool _isOpenStatus;

        #endregion

        #region Properties

        public SubmitForOffsignerCollectionViewModel OffsingerDetails { get { return _offsingerDetails; } set { Set(() => OffsingerDetails, ref _offsingerDetails, value); } }

        public bool IsOpenStatus { get { return _isOpenStatus; } set { Set(() => IsOpenStatus, ref _isOpenStatus, value); } }

        #endregion

        #region Constructor

        /// <summary>
        /// isAccountHistory is not passed to the child; it only affects IsOpenStatus.
        /// </summary>
        public SubmitForOffsignerControlViewModel(INavigationContext navigationContext, string vesselId, string payId, DateTime transactionMonth, List<OBColumnHeader> dynamicColumns, string accountCurrency, List<string> crewIds,
            List<string> setIds, Action raiseCommandChange, OBAccountStatus? accountStatus, ClientSetUpDetail client, bool isAccountHistory, string accountingCompanyId, string ophId)
        {
            OffsingerDetails = new SubmitForOffsignerCollectionViewModel(navigationContext, vesselId, payId, transactionMonth, dynamicColumns, accountCurrency, crewIds,
            setIds, raiseCommandChange, accountStatus, client, accountingCompanyId, ophId);
            OffsingerDetails.Refresh();
            // True only for an InProgress account outside history view; a null accountStatus gives
            // false.
            IsOpenStatus = accountStatus == OBAccountStatus.InProgress && !isAccountHistory;
        }

        #endregion


        #region Methods

        public override void Cleanup()
        {
            // The null check makes a repeated Cleanup harmless. Clearing the field directly
            // bypasses Set, so no change notification is raised.
            if (_offsingerDetails != null)
            {
                _offsingerDetails.Cleanup();
                _offsingerDetails = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
