namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    /// <summary>
    /// Off-hire choice of a break in passage, stored as a byte: 1 "Yes", 0 "No" (as the noon report
    /// break in passage screens key it).
    /// </summary>
    public enum OffHireTypeEnum : byte
    {
        NotOffHire = 0,
        OffHire = 1
    }
}
