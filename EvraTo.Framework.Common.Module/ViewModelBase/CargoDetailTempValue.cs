namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The text typed into a cargo row's lookups and fields before it is taken into the row.
    /// </summary>
    public class CargoDetailTempValue
    {
        public string ChartererId { get; set; }
        public string ChartererName { get; set; }
        public string Consignee { get; set; }
        public string Receiver { get; set; }
        public string Shipper { get; set; }
        public string DestinationPortId { get; set; }
        public string DestinationPortName { get; set; }
        public string LetterOfProtest { get; set; }
    }
}
