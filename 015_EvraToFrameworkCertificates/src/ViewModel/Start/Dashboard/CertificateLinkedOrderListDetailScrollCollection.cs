/*
 * Collection of linked-order rows for the certificate dashboard, filled from the certificate
 * manager API using the Request set by the caller. Refresh shows the busy state while fetching,
 * wraps each returned detail in a view model, appends the results, and then calls
 * OnRefreshComplete.
 */
using System.Threading;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.CertificatesDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Dashboard
{
    public class CertificateLinkedOrderListDetailScrollCollection : BaseEntityCollection<CertificateLinkedOrderListDetailViewModel>
    {
        private Action _onRefreshComplete;
        public Action OnRefreshComplete 
        { 
            get { return _onRefreshComplete; } 
            set { Set(() => OnRefreshComplete, ref _onRefreshComplete, value); } 
        }

        private CertificateDashboardRequest _request;
        public CertificateDashboardRequest Request 
        { 
            get { return _request; } 
            set { Set(() => Request, ref _request, value); } 
        }
        
        public CertificateLinkedOrderListDetailScrollCollection(INavigationContext context) : base(context)
        {
        }

        protected override async Task Refresh(CancellationToken token)
        {
            List<CertificateLinkedOrderListDetail> response = null;
            AddIsBusy();
            try
            {
                // Cancellation is swallowed and leaves response null. Other exceptions propagate
                // after the finally block has cleared the busy state.
                response = await VMService.DataService.SSCertificateManagerAPI.GetCertificateLinkedOrderList(_request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A null or empty result adds nothing and skips OnRefreshComplete. Rows are appended
            // with AddRange and do not replace items already present.
            if (response != null && response.Any())
            {
                AddRange(response.Select(x => new CertificateLinkedOrderListDetailViewModel(x, NavigationContext)).ToList());
                if (OnRefreshComplete != null) OnRefreshComplete.Invoke();
            }
        }

        /// <summary>
        /// Drops the request and the callback before base cleanup, so the collection keeps no
        /// reference to either.
        /// </summary>
        public override void Cleanup()
        {
            if(_request != null)
            {
                _request = null;

            }
            if(OnRefreshComplete != null)
            {
                OnRefreshComplete = null;
            }
            base.Cleanup();
        }

    }
}
