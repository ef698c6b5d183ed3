namespace EvraTo.Contracts.Custom.Maintainer
{
    /// <summary>
    /// The technical vessel list detail returned by GetTechnicalVesselListPaged.
    /// </summary>
    public class TechnicalVesselListDetail
    {
    }
}
