namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// The inspection templates an inspection workflow can be set up for; a member's
    /// EnumValueData KeyValue is what the workflow stores as its ParameterOneId. No file of the
    /// program names a template, so the list holds none yet.
    /// </summary>
    public enum InspectionTemplate
    {
    }
}
