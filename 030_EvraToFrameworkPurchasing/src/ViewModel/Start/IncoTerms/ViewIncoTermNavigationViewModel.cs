/*
 * Shows the details of one Incoterm, fetched by id from the purchasing data service. RefreshAsync
 * takes the id as its navigation parameter and loads the detail under a fresh cancellation token
 * while the view is marked busy. It always replaces IncoTerm with a view model, which is empty
 * when no detail came back. The view cannot be closed while a load is in progress.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.IncoTerms
{
    public class ViewIncoTermNavigationViewModel : BaseNavigationViewModel
    {
        private IncoTermsDetailSearchResponseViewModel _incoTerm;

        public IncoTermsDetailSearchResponseViewModel IncoTerm
        {
            get
            {
                return _incoTerm;
            }
            set
            {
                Set(() => IncoTerm, ref _incoTerm, value);
            }
        }

        public ViewIncoTermNavigationViewModel() : base("View Inco Terms", "View Inco Terms")
        {

        }

        /// <summary>
        /// A parameter that is not a string, or is null or empty, skips the service call, and
        /// IncoTerm becomes an empty view model.
        /// </summary>
        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            var incoTermId = parameter as string;

            IncoTermsDetailSearchResponse response = null;

            if (!string.IsNullOrEmpty(incoTermId))
            {
                // The previous token is released before a new one is created, so each load runs
                // under its own token.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.PurchasingDataserviceAPI.GetIncoTermDetailById(incoTermId,token);
                   
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Runs on success, cancellation or a service error, keeping the busy count
                    // balanced with AddIsBusy.
                    RemoveIsBusy();
                }
            }

            if (response != null)
            {
                IncoTerm = new IncoTermsDetailSearchResponseViewModel(response, NavigationContext);
            }
            else
            {
                IncoTerm = new IncoTermsDetailSearchResponseViewModel(NavigationContext);
            }

            RaiseCommandChanges();
        }

        public override Boolean CanClose()
        {
            return !IsBusy;
        }

        public override void Cleanup()
        {
            if (_incoTerm != null)
            {
                _incoTerm.Cleanup();
                _incoTerm = null;
            }

            base.Cleanup();
        }
    }
}
