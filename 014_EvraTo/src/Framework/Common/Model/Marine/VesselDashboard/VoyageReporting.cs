namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// The voyage reporting section of the vessel dashboard (GetVesselDashboartalteFenDetail,
    /// GetVesselVoyageDetailByDate).
    /// </summary>
    public class VoyageReporting
    {
    }
}
