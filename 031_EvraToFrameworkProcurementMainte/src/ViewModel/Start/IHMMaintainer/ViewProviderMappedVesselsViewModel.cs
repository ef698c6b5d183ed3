/*
 * Shows the vessels already mapped to one provider, with no commands to change them. Refresh reads
 * the provider id and name from a navigation dictionary, builds a search request from that id and
 * loads a single IHMExtractDetailCollection with its flag set to true, the same flag the mapping
 * screen uses for its mapped list. Cleanup releases the collection and clears the cached request
 * and id.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHMMaintainer
{
    public class ViewProviderMappedVesselsViewModel : BaseNavigationViewModel
    {
        #region Member Variables

        private string _providerId;
        private string _providerName;
        private IHMExtractDetailCollection _mappedVessel;
        private IHMExtractSearchRequest _searchRequest;

        #endregion

        #region Properties

        public string ProviderId
        {
            get { return _providerId; }
            set
            {
                if (Set(() => ProviderId, ref _providerId, value))
                {
                }
            }
        }
        public string ProviderName
        {
            get { return _providerName; }
            set
            {
                if (Set(() => ProviderName, ref _providerName, value))
                {
                }
            }
        }

        public IHMExtractDetailCollection MappedVessel
        {
            get { return _mappedVessel; }
            set { Set(() => MappedVessel, ref _mappedVessel, value); }
        }

        #endregion

        #region Constructor

        public ViewProviderMappedVesselsViewModel() : base("Mapped Vessel", "Mappee Vessel") {}

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A null parameter does nothing, so a new collection is only created when a parameter
            // is given.
            if (parameter != null)
            {
                Dictionary<string, Object> paramList = parameter as Dictionary<string, Object>;
                if (paramList != null)
                {
                    if (paramList.ContainsKey("ProviderId"))
                    {
                        ProviderId = paramList["ProviderId"] as string;
                    }
                    if (paramList.ContainsKey("Provider"))
                    {
                        // Convert.ToString turns a null value into an empty string, unlike the as
                        // string cast used for ProviderId, which yields null for non-string
                        // values.
                        ProviderName = Convert.ToString(paramList["Provider"]);
                    }
                }
                // Built after parsing, so the request uses the ProviderId from this parameter, or
                // the previous one if the key was absent.
                _searchRequest = new IHMExtractSearchRequest { ProviderId = ProviderId };
                MappedVessel = new IHMExtractDetailCollection(NavigationContext, _searchRequest, true);
                MappedVessel.Refresh();
            }
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Works on the backing fields directly, so no property change notifications are raised
            // during teardown.
            if (_mappedVessel != null)
            {
                _mappedVessel.Cleanup();
                _mappedVessel = null;
            }
            _searchRequest = null;
            _providerId = null;

            base.Cleanup();
        }

        #endregion
    }
}
