/*
 * Sets up the entity accounts-payable screen as a list-detail pair. The constructor passes the
 * same title text twice and a geometry icon key to the ListDetailViewModel base. The two overrides
 * give the base its two halves: a side list of entity accounting companies and an
 * AccountsPayableEntityStartItemViewModel as the detail. Both halves share this view model's
 * NavigationContext. The generic argument AccountingCompanyPreviewWrapperViewModel is the item
 * type, and the detail's Refresh casts its parameter to that same type.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountspayableEntity
{
    using Common.Model.Finance;
    using Common.Module.Patterns.ListDetailView;
    using Common.Module.ViewModel.Data;
    using Common.Module.ViewModel.EntityAccountingUserBased;
    using Common.Module.ViewModelBase;
    using Common.Services;
    using DataServices.Shared.Contracts.Accounts;
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.Accounts;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.Framework.Common.Model.Common;
    using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPosting;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityConfirmPayment;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisation;
    using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid;

    /// <summary>
    /// AccountsPayableEntityNavigationViewModel class
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.ListDetailView.ListDetailViewModel" />
    public class AccountsPayableEntityNavigationViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// AccountsPayableEntityNavigationViewModel prop constructor
        /// </summary>
        public AccountsPayableEntityNavigationViewModel() : base("Entity Accounts Payable",
            "Entity Accounts Payable",
            new Common.Model.Icons.ResourceIcon("AccountsPayableGeometry"))
        {
        }

        /// <summary>
        /// Create Detail
        /// </summary>
        protected override Common.Module.Patterns.INavigationChild CreateDetail()
        {
            // The detail gets this view model's NavigationContext, so its tabs and navigation
            // calls run in the same context as the side list. This context constructor only
            // registers for messages. It does not call Initialise the way the design-time
            // constructor does.
            return new AccountsPayableEntityStartItemViewModel(this.NavigationContext);
        }

        /// <summary>
        /// Create List of items on the left
        /// </summary>
        protected override Common.Module.Patterns.INavigationChildCollection CreateSideList()
        {
            // The title and icon key match the ones given to the base constructor. Change them
            // together so the side list and the screen keep the same label and icon.
            return new EntityAccountingCompanyStartItemsViewModel(this.NavigationContext, "Entity Accounts Payable", "AccountsPayableGeometry");
        }
    }
}
