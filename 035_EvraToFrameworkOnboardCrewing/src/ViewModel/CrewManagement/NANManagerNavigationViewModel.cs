/*
 * Shows a navigation page for one vessel, with a tab collection holding a details tab and a
 * history tab, plus a vessel header summary. Refresh takes a vessel id, builds the tabs and their
 * collection on first use, refreshes the collection with that id, and then loads the header
 * details while a busy marker is held. Close requests raised by either tab end in this page's
 * close methods. Cleanup releases every child and sets it to null, so a later refresh builds them
 * again.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    public class NANManagerNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Kept between refreshes, so a call with a null parameter reuses the last vessel id.
        /// </summary>
        private string _vesselId;
        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private NaNManagerDetailsTabViewModel _nANManagerDetails;
        public NaNManagerDetailsTabViewModel NANManagerDetails
        {
            get { return _nANManagerDetails; }
            set { Set(() => NANManagerDetails, ref _nANManagerDetails, value); }
        }

        private NANManagerHistoryTabViewModel _nANManagerHistory;
        public NANManagerHistoryTabViewModel NANManagerHistory
        {
            get { return _nANManagerHistory; }
            set { Set(() => NANManagerHistory, ref _nANManagerHistory, value);}
        }

        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        /// <summary>
        /// The same text is passed as both titles, and no icon is given.
        /// </summary>
        public NANManagerNavigationViewModel() : base("Next Assigned Notification (NAN)", "Next Assigned Notification (NAN)", (BaseIconViewModel)null) 
        {
        }

        protected override void Refresh(object parameter)
        {
            // A non-null parameter that is not a string becomes null through the "as" cast, which
            // clears the stored id and skips the refresh below.
            if (parameter != null)
            {
                _vesselId = parameter as string;
            }
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // The tabs are set up and refreshed before the base refresh runs, and the header
                // is loaded last with the same id.
                Initialised();
                base.Refresh(parameter);
                var asn = GetVesselHeaderDetail(_vesselId);
            }
        }

        /// <summary>
        /// Tab view models, the tab collection and close handlers are set up only when Items
        /// is null; the collection is refreshed on every call.
        /// </summary>
        private void Initialised()
        {
            if (Items == null)
            {
                NANManagerDetails = new NaNManagerDetailsTabViewModel(NavigationContext);
                NANManagerHistory = new NANManagerHistoryTabViewModel(NavigationContext);
                Items = new TabCollectionViewModel(NavigationContext, true, NANManagerDetails, NANManagerHistory);
                // These subscriptions sit inside the null check, so each handler is attached once
                // per build; Cleanup detaches them.
                NANManagerDetails.CloseAction += RaiseCommandClose;
                NANManagerHistory.CloseAction += RaiseCommandClose;
            }
            var parameter = new CrewOnboardParameters()
            {
                VesselId = _vesselId,
            };
            // The collection is refreshed with the vessel id wrapped in CrewOnboardParameters.
            Items.Refresh(parameter);
        }

        /// <summary>
        /// A tab passes true to close after a save and false for a plain close.
        /// </summary>
        public void RaiseCommandClose(bool isClosed)
        {
            if (isClosed)
            {
                CloseAfterSave();
            }
            else
            {
                Close();
            }
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselSummaryDetails == null)
            {
                // Built once and reused; later calls only change the vessel id before refreshing.
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselSummaryDetails.VesselId = vesselId;

            // The busy marker is added before the detail fetch and removed once it completes.
            AddIsBusy();
            await VesselSummaryDetails.RefreshDetail();
            RemoveIsBusy();
        }

        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            if (NANManagerDetails != null)
            {
                // Detaching before Cleanup means a close raised while the tab is being torn down
                // no longer reaches this page.
                NANManagerDetails.CloseAction -= RaiseCommandClose;
                NANManagerDetails.Cleanup();
                NANManagerDetails = null;
            }
            if (NANManagerHistory != null)
            {
                NANManagerHistory.CloseAction -= RaiseCommandClose;
                NANManagerHistory.Cleanup();
                NANManagerHistory = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            // The base cleanup runs after all children have been released.
            base.Cleanup();
        }
    }

}
