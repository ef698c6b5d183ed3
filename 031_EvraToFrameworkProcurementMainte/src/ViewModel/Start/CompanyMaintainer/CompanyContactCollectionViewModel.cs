/*
 * Shows a company's contacts as a collection of CompanyContactViewModel items and deletes one
 * after the user confirms. Refresh loads the contacts for CompanyId, so CompanyId must be set
 * first, and adds only those not flagged deleted. A delete runs inside the confirmation dialog's
 * Closed callback and reports its outcome. On success it sends an EntityChangedMessage under the
 * "RefreshCompanyMaintainer" token so listeners can reload; the delete itself does not remove the
 * row from this collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    public class CompanyContactCollectionViewModel : BaseEntityCollection<CompanyContactViewModel>
    {
        #region Fields

        private string _companyId;
        #endregion

        #region Properties

        /// <summary>
        /// Refresh uses this id to request the contacts, and the delete sends it in the change
        /// message.
        /// </summary>
        public string CompanyId { get { return _companyId; } set { Set(() => CompanyId, ref _companyId, value); } }

        #endregion

        #region Constructor

        public CompanyContactCollectionViewModel(INavigationContext context) : base(context)
        {

        }

        public CompanyContactCollectionViewModel() : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {

        }

        #endregion

        #region Protected Methods

        protected override async Task ExecuteDelete(CompanyContactViewModel item)
        {
            var parameters = new DialogParameters
            {
                Content = "Are you sure you want to delete the selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async value =>
                {
                    // Only an explicit false, the No button, stops the delete here. Any other
                    // result, including null, goes on to the delete.
                    if (Equals(value, false))
                        return;

                    AddIsBusy();
                    var success = false;
                    try
                    {
                        // A default CancellationToken can never be cancelled, so this delete is
                        // not tied to the view model's own token.
                        var token = new CancellationToken();
                        // The id is read from SelectedItem when the dialog closes.
                        success = await VMService.DataService.PurchasingDataserviceAPI.DeleteContactByContactId(SelectedItem.Entity.CompanyContactId, token);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Any exception leaves success false, so the failure alert below is shown.
                        // The busy counter is released either way.
                        RemoveIsBusy();
                    }


                    if (success)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} deleted successfully", "Company Contact"));

                        if (NavigationContext != null)
                        {
                            NavigationContext.ClearIsDirty();
                        }

                        // The message carries the company id, ChangeTypes.Update and the
                        // navigation context's ID, or an empty string when there is no context.
                        // MvvmLight delivers it only to recipients registered with the
                        // "RefreshCompanyMaintainer" token.
                        Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} delete failed", "Company Contact"));
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);

        }

        #endregion

        #region Refresh Methods

        #region Refresh
        /// <summary>
        /// Results are appended with AddRange, and a null or empty list adds nothing. IsDeleted
        /// null or false keeps a contact and true drops it, so flags null, false, true give two
        /// rows. A cancellation ends quietly, while any other exception reaches the caller.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {

            try
            {
                List<CompanyContact> contactList = await VMService.DataService.PurchasingDataserviceAPI.GetContactListByCompanyId(_companyId, token);

                if (contactList != null && contactList.Any())
                {
                    AddRange(contactList.Where(x => x.IsDeleted == null || x.IsDeleted == false)
                        .Select(s => new CompanyContactViewModel(s, NavigationContext)).ToList());
                }

            }
            catch (OperationCanceledException)
            {

            }
        }

        #endregion
        #endregion

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
