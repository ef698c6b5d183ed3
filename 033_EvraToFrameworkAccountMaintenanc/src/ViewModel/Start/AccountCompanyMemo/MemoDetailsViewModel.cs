/*
 * Shows the header and message body of one selected accounting-company memo. The base details view
 * model calls Refresh with the selected memo and a cancellation token. Refresh fetches the message
 * text by memo id, then stores the memo and its text together. Reset and Cleanup clear them again.
 */
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using System;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Contracts.Custom;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyMemo
{
    /// <summary>
    /// View model to view memo details 
    /// </summary>
    public class MemoDetailsViewModel : BaseDetailsViewModel<AccountingCompanyMemoResponseViewModel>
    {
        #region Fields
        private AccountingCompanyMemoResponseViewModel _memoDetail;
        private string _message;
        #endregion


        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        /// <param name="isDetailVisible"></param>
        public MemoDetailsViewModel(INavigationContext context, bool isDetailVisible)
            : base(context)
        {
            // Visibility is fixed by the caller through the constructor argument.
            this.IsVisible = isDetailVisible;
        }
        public MemoDetailsViewModel()
        {
            // Sample values exist only for the designer; at run time this constructor leaves
            // everything empty.
            if (this.IsInDesignMode)
            {
                this.MemoDetail = new AccountingCompanyMemoResponseViewModel();
                this.MemoDetail.Title = "Memo Title";
                this.MemoDetail.MemoType = "For Information Only";
                this.MemoDetail.MemoDate = DateTime.Now;
                this.MemoDetail.SentFrom = "Vessel";
                this.MemoDetail.SentTo = "Office";
                this.Message = "Pls supply us 2 magnetrons. \n1 for X-band radar\n1 for S-band radar\nThis items included in budget 2016 \nFor present momet X-band on time - 021190 H\ntx time - 005602 \nS-band on time - 047998 H\ntx time - 007919 H";
                this.IsVisible = true;
            }
        }
        #endregion

        #region Properties


        /// <summary>
        /// Get\set the memo detail to view
        /// </summary>
        public AccountingCompanyMemoResponseViewModel MemoDetail
        {
            get { return _memoDetail; }
            set { Set(() => MemoDetail, ref _memoDetail, value); }
        }

        public string Message
        {
            get { return _message; }
            set { Set(() => Message, ref _message, value); }
        }

        #endregion

        #region Overrides
        protected override void Reset()
        {
            // Clears both the message text and the shown memo, so the view goes blank.
            this.Message = null;
            if (MemoDetail != null)
            {
                MemoDetail = null;
            }
        }

        protected async override Task Refresh(AccountingCompanyMemoResponseViewModel entity, CancellationToken token)
        {

            AddIsBusy();
            try
            {
                // The default is an empty string, so a null service result shows an empty message
                // rather than keeping null.
                string newline = "";
                // The service returns the message body as a string for the given memo id.
                var ViewModel = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyMemoDetailById(entity.MemoId, token);
                if (ViewModel != null)
                {
                    newline = ViewModel;
                }
                // Both values are set only after the await succeeds; on cancellation the
                // previously shown memo and message stay.
                this.MemoDetail = entity;
                this.Message = newline;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs after success, cancellation or any other exception, so the busy mark is
                // always cleared.
                RemoveIsBusy();
            }


        }
        #endregion

        /// <summary>
        /// To clear all resources
        /// </summary>
        public override void Cleanup()
        {
            // Drops the reference before the base cleanup runs.
            if (MemoDetail != null)
            {
                MemoDetail = null;
            }
            base.Cleanup();
        }
    }
}
