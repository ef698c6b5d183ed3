namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Training needs type.
    /// </summary>
    public enum TrainingNeedsType
    {
        CrewCBA,
        ManningOfficeCBA,
        Both
    }
}
