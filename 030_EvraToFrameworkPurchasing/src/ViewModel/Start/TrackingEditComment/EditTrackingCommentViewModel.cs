/*
 * Edits the tracking comment of one purchase order. Refresh reads the company id, order number and
 * view flag from a dictionary parameter, starts loading the stored comment, and registers the
 * validation rule for Comment. Save checks validation and calls SaveDetail, which sends the
 * comment to the purchasing data service. On success it broadcasts an entity-changed message and
 * closes the view. The loaded text is kept in _PrevComment so that validation rejects saving an
 * unchanged comment.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.Purchasing.ViewModel.Start.TrackingEditComment
{
    public class EditTrackingCommentViewModel : BaseNavigationViewModel
    {
        #region Member Variables

        /// <summary>
        /// Comment text as loaded from the service; the validation rule compares Comment against
        /// it.
        /// </summary>
        private string _PrevComment;
        private string _accountingCompanyId;
        private string _orderNumber;
        private string _comment;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Comment.
        /// </summary>
        public string Comment
        {
            get
            {
                return _comment;
            }

            set
            {
                // Set returns true only when the value actually changed, so the Save command's
                // enabled state is re-checked only on real edits.
                if (Set(() => Comment, ref _comment, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private bool _isView;

        public bool IsView
        {
            get
            {
                return _isView;
            }
            set
            {
                Set(() => IsView, ref _isView, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Built lazily on first access; Cleanup nulls the field, so a later access creates
                // a new command.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor


        /// <summary>
        /// Instantiate 
        /// </summary>
        public EditTrackingCommentViewModel() : base(Constant.TrackOrder, Constant.TrackOrder, null)
        {
        }
        #endregion

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Reads the keys "CoyId", "OrderNumber" and "IsView"; a missing key leaves the
                // field's earlier value in place.
                Dictionary<string, object> d = parameter as Dictionary<string, object>;
                if (d.ContainsKey("CoyId"))
                {
                    _accountingCompanyId = d["CoyId"].ToString();
                }
                if (d.ContainsKey("OrderNumber"))
                {
                    _orderNumber = d["OrderNumber"].ToString();
                }
                if (d.ContainsKey("IsView"))
                {
                    // Convert.ToBoolean accepts either a bool or a string such as "true".
                    IsView= Convert.ToBoolean(d["IsView"]);
                }
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
                {
                    // The load is started but not awaited, so Refresh returns before Comment is
                    // filled in.
                    var t = GetCommentDetail(_accountingCompanyId, _orderNumber);
                }
                AddValidationRules();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Only checks for non-blank text; the "same comment" rule is applied later, when Save
            // calls Validate.
            return (!string.IsNullOrWhiteSpace(Comment));
        }

        private void Save()
        {
            if (Validate())
            {
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId) &&
                    !string.IsNullOrWhiteSpace(_orderNumber) &&
                    !string.IsNullOrWhiteSpace(Comment))
                {
                    // Not awaited; SaveDetail adds and removes its own busy marker.
                    var t = SaveDetail();
                }
            }
        }

        private async Task SaveDetail()
        {
            UpdateResponse<bool> result = null;
            AddIsBusy();
            // The current token is released and a new one is created for this request.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                SaveOrderTrackingRequest request = new SaveOrderTrackingRequest();
                request.AccountingCompanyId = _accountingCompanyId;
                request.OrderNumber = _orderNumber;
                request.Comment = Comment;
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderTrackingDetail(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            if (result != null && result.OperationSuccess)
            {
                // The message carries a PurchorderEntity with only CoyId and OrdOrderNo set,
                // marked Updated and tagged with the navigation context ID, or an empty string
                // when there is no context.
                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber}, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                CloseAfterSave();
            }
        }
        private async Task GetCommentDetail(string coyId, string orderNo)
        {
            List<OrderTrackingDetails> response = new List<OrderTrackingDetails>();
            OrderTrackingRequest request = new OrderTrackingRequest() { OrderDetails = new List<OrderDetailsRequest> { new OrderDetailsRequest() { AccountingCompanyId = coyId, OrderNumber = orderNo } } };
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.getOrderTrackingDetail(request,cancelToken);
            }
            catch (OperationCanceledException) { }
            if(response!=null && response.Any())
            {
                // Takes the PotComment of the first returned detail; the request names only this
                // one order.
                Comment = response.Select(x=>x.PotComment).FirstOrDefault();
                // Comment is set first, so its setter raises change notifications before
                // _PrevComment is made to match it.
                _PrevComment = Comment;
            }
            RemoveIsBusy();
        }

        private void AddValidationRules()
        {
            ValidationRules.Add(nameof(Comment),
                ()=> 
                { 
                    if(string.IsNullOrWhiteSpace(Comment))
                    {
                        return "Comments is mandatory";
                    }else if(!string.IsNullOrWhiteSpace(_PrevComment) && Comment == _PrevComment)
                    {
                        return "Comment is same.";
                    }
                    return null;
                });
        }
        public override void Cleanup()
        {
            // The command is dropped before base cleanup runs.
            _saveCommand = null;

            base.Cleanup();
        }
    }
}
