namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// One entry of a lookup list: its identifier, the text shown for it and optional codes.
    /// </summary>
    public class Lookup
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public string LongDescription { get; set; }
        public string LookupCode { get; set; }
        public string ShortCode { get; set; }
        public bool IsAccessible { get; set; }
        public int? SortOrder { get; set; }

        public override string ToString()
        {
            return Description;
        }

        /// <summary>
        /// The amount the entry carries, where a grid cell shows one (a pay scale item's value).
        /// </summary>
        public decimal? Value { get; set; }
    }
}
