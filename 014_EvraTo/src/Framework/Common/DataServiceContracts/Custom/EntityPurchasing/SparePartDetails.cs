namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Short spare part summary. EppName is the particular the part is mapped to, and UnitId is its
    /// measurement unit.
    /// </summary>
    public class SparePartDetails
    {
        /// <summary>
        /// Get the id of EntitySparePart.
        /// </summary>
        public string EpiId { get; set; }

        /// <summary>
        /// The name of the Particular to which the Spare Parts is Mapped to
        /// </summary>
        public string EppName { get; set; }

        /// <summary>
        /// Get the maker's ref of EntitySpareParts
        /// </summary>
        public string EpiMakersRef { get; set; }

        /// <summary>
        /// The Measurement Unit for the Spare Part against the Entity
        /// </summary>
        public string UnitId { get; set; }

        /// <summary>
        /// Get the min quantity of Spare Part.
        /// </summary>
        public int? RemainingOnBoard { get; set; }
    }


}
