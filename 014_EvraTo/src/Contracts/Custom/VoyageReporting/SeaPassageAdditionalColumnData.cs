namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// One extra column's value on a sea passage event: an additional column by its id, or a fuel
    /// column by its identifier and header group.
    /// </summary>
    public class SeaPassageAdditionalColumnData
    {
        public string AdditionalColumnId { get; set; }
        public string AdditionalValue { get; set; }
        public string Identifier { get; set; }
        public string HeaderGroupName { get; set; }
        public decimal? CellValue { get; set; }
    }
}
