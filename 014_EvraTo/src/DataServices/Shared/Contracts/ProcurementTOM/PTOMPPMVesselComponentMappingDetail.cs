namespace EvraTo.DataServices.Shared.Contracts.ProcurementTOM
{
    /// <summary>
    /// The ptomppm vessel component mapping detail returned by GetSystemAreaListForTree.
    /// </summary>
    public class PTOMPPMVesselComponentMappingDetail
    {
    }
}
