/*
 * Holds the values handed between Work and Rest views, built on BaseViewModel so it also has a
 * cleanup path. Either constructor creates a vessel filter that cannot be replaced, while the
 * crew, date and id properties are set freely by the caller.
 */
using System;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.WorkAndRest
{
    /// <summary>
    /// Model class for Navigation Page parameters
    /// </summary>
    public class RestAndWorkStartParameters : BaseViewModel
    {
        /// <summary>
        /// A public delegate field that any holder may assign or invoke; Cleanup clears it.
        /// </summary>
        public Action RaiseFilterChanged;
        private readonly VesselPreviewFilter _filter;
        private UserMenuItem _menuItem;
        public VesselPreviewFilter Filter => _filter;
        public UserMenuItem MenuItem
        {
            get
            {
                return _menuItem;
            }

            set
            {
                Set(() => MenuItem, ref _menuItem, value);
            }
        }
        public DateTime? CrewSignOffDate { get; set; }
        public object SharedObject { get; set; }
        /// <summary>
        /// Gets or sets the CrewMemberDetail.
        /// </summary>
        public VesselCrewMember CrewMemberDetail { get; set; }
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the WrkId used to navigate when combining crew details.
        /// </summary>
        public string WrkId { get; set; }
        public string ParentId { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTp { get; set; }
        public object CrewMemberDetails { get; set; }
        public DateTime? SelectedDate { get; set; }

        public RestAndWorkStartParameters(string vesselId, string vesselName)
        {
            // The vessel name is stored as the filter's SearchText.
            _filter = new VesselPreviewFilter() { VesselId = vesselId, SearchText = vesselName };
        }
        public RestAndWorkStartParameters()
        {
            _filter = new VesselPreviewFilter();
        }

        public override void Cleanup()
        {
            if (RaiseFilterChanged != null)
            {
                // Nulling the delegate drops this object's reference to its handlers before the
                // base cleanup runs, so their targets are no longer kept reachable through it.
                RaiseFilterChanged = null;
            }
            base.Cleanup();

        }
    }
}
