/*
 * Keeps the mapping tab's account list in step with the selected client chart header. Refresh
 * takes a header, stores its id and replaces MappingAccounts with a new collection loaded for that
 * id. The runtime constructor subscribes to ClientChartDetailMainViewModel messages sent on this
 * navigation context's ID. Each such message becomes a minimal header carrying only the chart id
 * and goes through the same Refresh path. Cleanup releases the collection and drops that
 * subscription.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartMappingTabViewModel : TabItemViewModel<ClientChartHeaderResponseViewModel>
    {

        /// <summary>
        /// Replaced as a whole on every refresh with a non-blank id; at runtime it stays null until
        /// the first such refresh.
        /// </summary>
        private ClientChartMappingCollectionViewModel _mappingAccounts;
        public ClientChartMappingCollectionViewModel MappingAccounts
        {
            get { return _mappingAccounts; }
            set
            {
                // Set raises property change, so the bound view picks up each new collection
                // instance.
                Set(() => MappingAccounts, ref _mappingAccounts, value);
            }
        }

        /// <summary>
        /// Id of the last header passed to Refresh; it is stored even when blank, but only a
        /// non-blank id triggers a reload.
        /// </summary>
        private string _chhId;

        public ClientChartMappingTabViewModel(INavigationContext context)
            : base(context, "MAPPING", true)
        {
            // The token limits the subscription to this navigation context, so only detail
            // messages sent with the same ID reload this tab, such as the one sent after a
            // successful drag-drop re-parent.
            Messenger.Default.Register<ClientChartDetailMainViewModel>(this, NavigationContext.ID, RefreshMappingTree);
        }

        public ClientChartMappingTabViewModel()
            : base(NavigationContext.DesignContext(), "CLIENT CHART", false)
        {
            // Outside the designer this constructor leaves MappingAccounts null and registers no
            // message handler.
            if (IsInDesignMode == false) return;

            var rand = new System.Random();
            MappingAccounts = new ClientChartMappingCollectionViewModel(NavigationContext.DesignContext());

            // Five sample rows with random numbers from 10000 to 89999 give the designer something
            // to render.
            for (int i = 0; i < 5; i++)
            {
                MappingAccounts.Add(new ClientChartMappingResponseViewModel(new ClientChartMappingResponse(), NavigationContext.DesignContext())
                {
                    AccountFrom = rand.Next(10000, 90000).ToString(),
                    AccountTo = rand.Next(10000, 90000).ToString(),
                    AccountNumber = rand.Next(10000, 90000).ToString(),
                    ClientDescription = "ClientDescription " + i.ToString(),
                    ClientId = rand.Next(10000, 90000).ToString(),
                    ToDescription = "ToDescription " + i.ToString(),
                    FromDescription = "FromDescription " + i.ToString()
                });
            }
        }

        public override void Refresh(ClientChartHeaderResponseViewModel parameter)
        {
            if (parameter != null)
            {
                _chhId = parameter.ClientChartHeaderId;
                // A blank id leaves the current MappingAccounts untouched, so the tab keeps
                // showing the previous chart's rows.
                if (!string.IsNullOrWhiteSpace(_chhId))
                {
                    MappingAccounts = new ClientChartMappingCollectionViewModel(NavigationContext, _chhId);
                    MappingAccounts.Refresh();
                }                             
            }
        }

        private void RefreshMappingTree(ClientChartDetailMainViewModel item)
        {
            // Only the header id is filled in, which is enough because Refresh reads nothing else
            // from the header.
            var headerVm = new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse(), NavigationContext, false);
            headerVm.ClientChartHeaderId = item.ClhId;
            Refresh(headerVm);
        }

        public override void Cleanup()
        {
            if (_mappingAccounts != null)
            {
                _mappingAccounts.Cleanup();
                _mappingAccounts = null;
            }

            if (NavigationContext != null)
            {
                // Uses the same type, token and handler as the constructor's registration, so the
                // messenger stops routing detail messages to this instance after cleanup.
                Messenger.Default.Unregister<ClientChartDetailMainViewModel>(this, NavigationContext.ID, RefreshMappingTree);
            }

            base.Cleanup();
        }


    }
}
