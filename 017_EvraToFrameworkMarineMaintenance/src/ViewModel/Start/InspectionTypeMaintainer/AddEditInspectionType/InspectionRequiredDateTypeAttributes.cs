namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// The settings of an inspection due-date type, read from the JSON held in the type's
    /// Description.
    /// </summary>
    public class InspectionRequiredDateTypeAttributes
    {
    }
}
