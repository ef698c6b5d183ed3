using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Salary Transfer Letter Type.
    /// </summary>
    public enum CrewSalaryTransferLetterType
    {
    }
}
