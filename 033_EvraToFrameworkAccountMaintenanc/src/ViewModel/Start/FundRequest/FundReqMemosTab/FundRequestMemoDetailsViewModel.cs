/*
 * Loads the full detail of one memo by its id from the finance API and exposes it as MemoDetail,
 * along with the memo's message text as Message. The base class supplies the entity passed to
 * Refresh.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqMemosTab
{
    public class FundRequestMemoDetailsViewModel : BaseDetailsViewModel<FundReqMemoDetailsEntityViewModel>
    {
        private FundRequestSelectedMemoDetails _memoDetail;
        private string _message;

        public FundRequestSelectedMemoDetails MemoDetail
        {
            get { return _memoDetail; }
            set { Set(() => MemoDetail, ref _memoDetail, value); }
        }
        public string Message
        {
            get { return _message; }
            set { Set(() => Message, ref _message, value); }
        }

        public FundRequestMemoDetailsViewModel()
           : base(NavigationContext.DesignContext())
        {
        }

        public FundRequestMemoDetailsViewModel(INavigationContext context, bool isDetailVisible)
            : base(context)
        {
            // The owner decides whether the view starts visible. The memos tab passes false.
            IsVisible = isDetailVisible;
        }

        protected override async Task Refresh(FundReqMemoDetailsEntityViewModel entity, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Message defaults to empty text, so a null result clears both MemoDetail and
                // Message.
                string message = "";
                var result = await VMService.DataService.SSFinanceAPI.GetFundReqSelectedMemoDetails(entity.MemoId, token);
                if (result != null)
                {
                    message = result.Message;
                }
                 // MemoDetail is assigned even when the result is null, replacing the previously
                 // shown memo.
                 MemoDetail = result;
                Message = message;
            }
            catch (OperationCanceledException)
            {
                /// Ignore OperationCanceledExceptions. 
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The reset does nothing, so MemoDetail and Message keep their last values until the next
        /// load succeeds.
        /// </summary>
        protected override void Reset()
        {

        }

        public override void Cleanup()
        {
            if (_memoDetail != null)
            {
                // The field is cleared directly rather than through Set, so no property change is
                // raised during cleanup.
                _memoDetail = null;
            }

            base.Cleanup();
        }
    }
}
