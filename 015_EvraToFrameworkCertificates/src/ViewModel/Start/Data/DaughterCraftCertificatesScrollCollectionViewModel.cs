/*
 * Loads the daughter craft certificate dashboard rows for a fixed request and keeps them as a
 * collection of row view models. The request given to the constructor is the only input to every
 * load, and a load is started as soon as the object is built. After each load attempt, successful,
 * empty or cancelled, the optional OnRefreshComplete callback is invoked so the owner can react.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Model = EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Module.ViewModel.Marine.DaughterCraft;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Data
{
    public class DaughterCraftCertificatesScrollCollectionViewModel : BaseEntityCollection <DaughterCraftCertificatesDashboardDetailsResponseViewModel>
    {
        /// <summary>
        /// Invoked at the end of every Refresh, including when nothing was loaded; cleared by
        /// Cleanup.
        /// </summary>
        public Action OnRefreshComplete;

        Model.DaughterCraftCertificatesDashboardDetailsRequest _request;

        public DaughterCraftCertificatesScrollCollectionViewModel(INavigationContext navigationContext, Model.DaughterCraftCertificatesDashboardDetailsRequest request) : base(navigationContext)
        {
            _request = request;
            // Starts loading during construction, before the caller has a chance to set
            // OnRefreshComplete.
            Refresh();
        }

        protected override async Task Refresh(CancellationToken token)
        {
            List<Model.DaughterCraftCertificatesDashboardDetailsResponse> response = null;

            AddIsBusy();
            // A cancelled load is swallowed, leaving response null, and the busy indicator is
            // released in the finally block whatever the outcome. A null request skips the service
            // call entirely.
            try
            {
                if (_request != null)
                {
                    response = await VMService.DataService.SSMarineDaughterCraftAPI.GetDaughterCraftCertificatesDashboardDetails(_request, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Each response item is wrapped in a row view model and appended; existing items are
            // not cleared here, and an empty or missing response adds nothing.
            if ((response != null) && response.Any())
            {
                var data = response.Select(x => new DaughterCraftCertificatesDashboardDetailsResponseViewModel (x, NavigationContext)).ToList();
                AddRange(new List<DaughterCraftCertificatesDashboardDetailsResponseViewModel>(data));
            }

            if (OnRefreshComplete != null)
            {
                OnRefreshComplete();
            }
        }

        public override void Cleanup()
        {
            // The callback is dropped before base cleanup so a refresh finishing later cannot call
            // back into the owner.
            OnRefreshComplete = null;

            base.Cleanup();
        }
    }
}
