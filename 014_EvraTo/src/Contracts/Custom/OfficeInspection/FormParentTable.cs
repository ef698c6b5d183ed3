namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office inspection record that generated forms are attached to.
    /// </summary>
    public enum FormParentTable
    {
        office_inspection_list
    }
}
