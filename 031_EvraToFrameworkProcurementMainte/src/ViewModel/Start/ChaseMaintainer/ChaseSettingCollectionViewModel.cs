/*
 * Supplies pages of chase settings rows to a scrolling grid and answers its edit calls through
 * IEditableCollection. RequestSetter must be called with the search request before any page can
 * load, because GetItems returns an empty result while none is set. Each row is built with the
 * same _action callback, and beginning an edit or updating a row calls it too, so the owner can
 * re-evaluate its commands. Editing only changes the dirty count and IsInEditMode; delete, cancel
 * and create do not change any data.
 */
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.ChaseMaintainer
{
    public class ChaseSettingCollectionViewModel : BaseScrollCollection<ChaseSettingsListResponseViewModel>, IEditableCollection
    {
        /// <summary>
        /// Holds the search filters; GetItems writes each page request into it before calling the
        /// API.
        /// </summary>
        private ChaseSettingsPagedRequest _pagedRequest;

        //RaiseCommandCanExecuteChanges
        private Action _action;

        private Action _addMethodAction;
        public Action AddMethodAction
        {
            get
            {
                return _addMethodAction;
            }
            set
            {
                Set(() => AddMethodAction, ref _addMethodAction, value);
            }
        }


        /// <summary>
        /// True from BeginEdit until EndEdit runs while the collection is dirty.
        /// </summary>
        public bool IsInEditMode { get; private set; }

        public ChaseSettingCollectionViewModel(INavigationContext navigationContext, Action raiseCommandChanges)
            : base(navigationContext, false)
        {
            _action = raiseCommandChanges;
        }

        public void RequestSetter(ChaseSettingsPagedRequest pagedrequest)
        {
            _pagedRequest = pagedrequest;
        }

        protected override async Task<ScrollResult<List<ChaseSettingsListResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_pagedRequest != null)
            {
                // The grid's page request is copied into the stored request, so one request object
                // carries both the filters and the current page.
                _pagedRequest.PagedRequest = request;
                PagedResponse<List<ChaseSettingsListResponse>> result = null;

                try
                {
                    result = await VMService.DataService.SSVesselPurchasingAPI.GetChaseSettingsList(_pagedRequest, token);
                }
                catch (OperationCanceledException)
                {
                    //do nothing, this is raised when the web token is canceled, usually on change of a search parameter to cancel the current request
                }
                // A cancelled call or a reply without a result falls through to the empty result.
                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new ChaseSettingsListResponseViewModel(x, NavigationContext, _action)).ToList();
                    // Paging figures come from the reply, so the grid's page count follows the
                    // server's totals.
                    return new ScrollResult<List<ChaseSettingsListResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<ChaseSettingsListResponseViewModel>>.EmptyResult();
        }
        #region | Interface Implementation |

        public void Delete(Object item)
        {
            //NOT Implemented
        }

        public void BeginEdit(Object item, ref bool cancel)
        {
            // The cast throws for any other type; a null item casts to null and the edit is
            // ignored.
            ChaseSettingsListResponseViewModel chaseStartTime = (ChaseSettingsListResponseViewModel)item;

            if (chaseStartTime != null)
            {
                // Raises the dirty count before the callback, so commands re-checked inside it
                // already see unsaved changes.
                AddIsDirty();
                IsInEditMode = true;
                if (_action != null)
                {
                    _action();
                }
            }
        }

        public void EndEdit(Object item)
        {
            ChaseSettingsListResponseViewModel chaseStartTime = (ChaseSettingsListResponseViewModel)item;

            if (chaseStartTime != null)
            {
                // Only a dirty collection leaves edit mode, so repeated EndEdit calls do not lower
                // the dirty count more than once.
                if (IsDirty)
                {
                    IsInEditMode = false;
                    RemoveIsDirty();
                }
            }
        }

        public void Update(Object item)
        {
            if (_action != null)
            {
                _action();
            }
        }

        /// <summary>
        /// Delegates to the row's own Validate; oldValues are not used.
        /// </summary>
        public bool Validate(Object item, IDictionary<string, Object> oldValues)
        {
            ChaseSettingsListResponseViewModel chaseStartTime = (ChaseSettingsListResponseViewModel)item;

            if (chaseStartTime.Validate())
            {
                return true;
            }

            return false;
        }

        public Object Create()
        {
            // Returns a plain object rather than a row.
            return new Object();
        }

        public void CancelEdit(Object item, IDictionary<string, Object> oldValues)
        {
            //Not Implemented
        }

        public override void Cleanup()
        {
            // All three references are dropped before base cleanup runs.
            _addMethodAction = null;
            _pagedRequest = null;
            _action = null;
            base.Cleanup();
        }

        #endregion
    }
}
