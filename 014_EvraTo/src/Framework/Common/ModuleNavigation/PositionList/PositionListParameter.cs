/*
 * Holds a VesselPreviewFilter created at construction and exposed read-only. With arguments, the
 * vessel id and name preset VesselId and SearchText. Without arguments, the filter is new and
 * unfilled.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Framework.Common.ModuleNavigation.PositionList {
    public class PositionListParameter {
        private readonly VesselPreviewFilter _filter;

        public VesselPreviewFilter Filter { 
            get { return _filter; }
        }

        public PositionListParameter(string vesselId, string vesselName) {
            _filter = new VesselPreviewFilter { VesselId = vesselId, SearchText = vesselName };
        }
        public PositionListParameter() { 
            _filter = new VesselPreviewFilter();
        }
    }
}
