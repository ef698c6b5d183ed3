namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The prl attribute def table name that GetPrlAttributeDefinition takes.
    /// </summary>
    public enum PrlAttributeDefTableName
    {
    }
}
