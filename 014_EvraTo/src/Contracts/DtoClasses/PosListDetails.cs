namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The pos list details returned by GetVesselStatusDetails.
    /// </summary>
    public class PosListDetails
    {
    }
}
