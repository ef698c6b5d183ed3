/*
 * Exposes a vessel chart record as display strings, each falling back to an empty string when no
 * entity is set.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data
{
    public class GLTextVesselLookupWrapper : BaseWrapper<VesselChartInfo>
    {
        public GLTextVesselLookupWrapper(VesselChartInfo entity)
            : base(entity) { }

        public string Display
        {
            get
            {
                // Joins company id and vessel name; for example, CoyId "A1" and VesselName "Star"
                // give "A1 - Star".
                return Entity != null ? Entity.CoyId + " - " + Entity.VesselName : "";
            }
        }

        #region Properties
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : ""; }
        }
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : ""; }
        }
        public string ChartHeaderId
        {
            get { return Entity != null ? Entity.ChartHeaderId : ""; }
        }
        #endregion

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
