namespace EvraTo.Framework.Common.Model.Marine.Vessel
{
    /// <summary>
    /// A crew member's sign-on status, as the crew records' SasId holds it (1 is onboard).
    /// </summary>
    public enum SignStatus
    {
        Onboard = 1
    }
}
