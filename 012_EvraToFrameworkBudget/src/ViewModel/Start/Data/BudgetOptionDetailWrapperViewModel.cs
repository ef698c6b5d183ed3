/*
 * Extends the budget option detail view model with a checkbox state, its enablement, a KPI status
 * colour, a bid request status and vessel type IDs for binding. Checking or unchecking an option
 * broadcasts a selection message through the MVVM Light default messenger. Both constructors work
 * out whether the checkbox is enabled from the option's current BudgetOptionStatus.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class BudgetOptionDetailWrapperViewModel : BudgetOptionDetailViewModel
    {
        #region Private Variable

        private bool _isOptionChecked;
        private bool _isOptionEnable;
        private KPI _statusColor;
        private BidRequestStatus? _bidRequestStatus;
        private string _vesselSubTypeId;
        private string _vesselTypeId;

        #endregion

        #region ConstructorRegion

        /// <summary>
        /// Enablement is computed once here from the entity's status.
        /// </summary>
        public BudgetOptionDetailWrapperViewModel(Contracts.Custom.Budget.BudgetOptionDetail budgetOptionDetail, BidRequestStatus? bidStatus, INavigationContext navigationContext)
            : base(budgetOptionDetail, navigationContext, false)
        {
            UpdateIsOptionCheckEnabled(bidStatus);

        }
        public BudgetOptionDetailWrapperViewModel(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            UpdateIsOptionCheckEnabled(default(BidRequestStatus?));
        }
        #endregion

        #region Public Properties
        public bool IsOptionChecked
        {
            get
            {
                return _isOptionChecked;
            }
            set
            {
                if (Set(() => IsOptionChecked, ref _isOptionChecked, value))
                {
                    // Sent only when the value changes. It is tagged with the navigation context
                    // ID, or an empty string when there is no context.
                    Messenger.Default.Send(new SelectionMessage<BudgetOptionDetailWrapperViewModel>(this, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
        }

        public bool IsOptionEnable
        {
            get
            {
                return _isOptionEnable;
            }
            set
            {
                Set(() => IsOptionEnable, ref _isOptionEnable, value);
            }
        }

        public KPI StatusColor
        {
            get
            {
                return _statusColor;
            }
            set
            {
                Set(() => StatusColor, ref _statusColor, value);
            }
        }

        public BidRequestStatus? BidRequestStatus
        {
            get
            {
                return _bidRequestStatus;
            }
            set
            {
                Set(() => BidRequestStatus, ref _bidRequestStatus, value);
            }
        }

        public string VesselSubTypeId
        {
            get { return _vesselSubTypeId; }
            set { Set(() => VesselSubTypeId, ref _vesselSubTypeId, value); }
        }

        public string VesselTypeId
        {
            get { return _vesselTypeId; }
            set { Set(() => VesselTypeId, ref _vesselTypeId, value); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Starts from disabled and enables only when the status is BidRequestSent or Incomplete; a
        /// null status leaves it disabled. The status text is mapped through its enum description
        /// to a member name before Enum.Parse, which throws if the result names no member.
        /// </summary>
        public void UpdateIsOptionCheckEnabled(BidRequestStatus? bidStatus)
        {
            IsOptionEnable = false;
            if (BudgetOptionStatus != null)
            {
                var status = (EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus)Enum.Parse(typeof(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus), EnumsHelper.GetEnumItemFromDescription(typeof(EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus), BudgetOptionStatus.ToString()));
                IsOptionEnable = (status == EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus.BidRequestSent || status == EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetOptionStatus.Incomplete);
            }
        }
        #endregion

        #region ViewModelBase

        public override void Cleanup()
        {
            base.Cleanup();
        }
        #endregion
    }
}
