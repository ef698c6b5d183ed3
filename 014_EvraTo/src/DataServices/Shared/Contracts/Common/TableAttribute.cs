namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// One attribute a table's rows can carry, packed with the others into the row's attribute
    /// value: its bit, its name and the text shown for it.
    /// </summary>
    public class TableAttribute
    {
        public string TableName { get; set; }
        public string AttributeName { get; set; }
        public string AttributeDescription { get; set; }
        public long BitValue { get; set; }
    }
}
