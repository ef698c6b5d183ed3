using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Training Matrix Template Value Type.
    /// </summary>
    public enum CrewTrainingMatrixTemplateValueType
    {
    }
}
