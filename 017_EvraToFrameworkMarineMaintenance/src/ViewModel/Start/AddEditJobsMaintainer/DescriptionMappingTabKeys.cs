namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// The parameter keys the generic copy description dialog reads (by name).
    /// </summary>
    public enum DescriptionMappingTabKeys
    {
        ParentId,
        JobTypeId,
        JobIdListKey
    }
}
