namespace EvraTo.Framework.Common.Model.Purchasing
{
    /// <summary>
    /// Moves a quantity of one inventory item from a source vessel to a destination vessel.
    /// </summary>
    public class AllocateInventoryToVesRequest
    {
        #region Properties

        /// <summary>
        /// Identifies the inventory item that is moved.
        /// </summary>
        public string VivId { get; set; }
        public string VesIdSrc { get; set; }
        public string CoyIdSrc { get; set; }
        public string WelnerenIdSrc { get; set; }
        /// <summary>
        /// The quantity to move, as a plain int that defaults to 0 when unset.
        /// </summary>
        public int VtiQty { get; set; }
        /// <summary>
        /// The destination triple mirrors the source triple of vessel, company and Welneren id.
        /// </summary>
        public string VesIdDest { get; set; }
        public string CoyIdDest { get; set; }
        public string WelnerenIdDest { get; set; }

        #endregion
    }
}
