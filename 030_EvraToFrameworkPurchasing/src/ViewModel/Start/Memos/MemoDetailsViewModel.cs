/*
 * Shows the details of one order memo. Refresh loads the memo by its MorId through the purchasing
 * data service and wraps the result in a new OrderNoteDetailsViewModel held in MemoDetail. Reset
 * and Cleanup call Cleanup on that wrapper and clear the property. The parameterless constructor
 * fills MemoDetail with a sample memo only in design mode, so the designer has content to render.
 */
using System;
using System.Threading.Tasks;
using System.Windows;

using GalaSoft.MvvmLight.Command;

using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Memos
{
    /// <summary>
    /// Detail panel for a single memo, where the wrapped OrderNoteDetailsViewModel is the entity
    /// type the base class passes to Refresh.
    /// </summary>
    public class MemoDetailsViewModel : BaseDetailsViewModel<EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.OrderNoteDetailsViewModel>
    {
        #region Properties

        private EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.OrderNoteDetailsViewModel _memoDetail;
        public EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.OrderNoteDetailsViewModel MemoDetail
        {
            get { return _memoDetail; }
            set
            {
                Set(() => MemoDetail, ref _memoDetail, value);
            }
        }
        #endregion /// Properties

        #region Constructor
        /// <summary>
        /// The caller decides whether the panel starts visible, and MemoDetail stays null until
        /// Refresh runs.
        /// </summary>
        public MemoDetailsViewModel(INavigationContext context, bool isDetailVisible)
            : base(context)
        {
            IsVisible = isDetailVisible;
        }

        /// <summary>
        /// Outside design mode this constructor sets nothing, so IsVisible and MemoDetail keep
        /// their defaults.
        /// </summary>
        public MemoDetailsViewModel() 
        {
            if (IsInDesignMode)
            {
                this.IsVisible = true;
                OrderNoteDetails orderNote = new OrderNoteDetails();
                orderNote.MorTitle = "Memo Title";
                orderNote.OrderNoteType = new OrderNoteTypeDetails()
                {
                    OntId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(OrderMemoType.MemoFIO),
                    OntName = "For Information Only"
                };
                orderNote.MorDate = DateTime.Now;
                orderNote.MorFrom = "Vessel";
                orderNote.MorTo = "Office";
                orderNote.MorMessage = "Pls supply us 2 magnetrons. \n" +
                                        "1 for X-band radar\n" +
                                        "1 for S-band radar\n" +
                                        "This items included in budget 2016 \n"+
                                        "For present momet X-band on time - 021190 H\n" +
                                        "tx time - 005602 H \n" +
                                        "S-band on time - 047998 H\n" +
                                        "tx time - 007919 H";
                MemoDetail = new EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.OrderNoteDetailsViewModel(orderNote, NavigationContext);
            }
        }
        #endregion 

        /// <summary>
        /// The wrapper's Cleanup runs before the reference is dropped, and when MemoDetail is
        /// already null nothing happens.
        /// </summary>
        protected override void Reset()
        {
            if (MemoDetail != null)
            {
                MemoDetail.Cleanup();
                MemoDetail = null;
            }
        }

        /// <summary>
        /// Only entity.MorId is read from the argument, and the shown memo is rebuilt from the
        /// server result. There is no try block, so cancellation or service errors propagate to the
        /// caller.
        /// </summary>
        protected override async Task Refresh(EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.OrderNoteDetailsViewModel entity, System.Threading.CancellationToken token)
        {
            var result = await VMService.DataService.PurchasingDataserviceAPI.GetMemoDetailById(entity.MorId, token);
            MemoDetail = new EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.OrderNoteDetailsViewModel(result, NavigationContext);
        }

        #region Dispose
        /// <summary>
        /// The child wrapper is released the same way as in Reset before the base class tears
        /// itself down.
        /// </summary>
        public override void Cleanup()
        {
            if (MemoDetail != null)
            {
                MemoDetail.Cleanup();
                MemoDetail = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
