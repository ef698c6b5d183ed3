namespace EvraTo.Framework.Common.Model.Purchasing
{
    /// <summary>
    /// Quantity allocated to one destination vessel, identified by company, vessel and the Welneren id.
    /// </summary>
    public class AllocatedVesselQtyDetails
    {
        #region Properties

        public string DestCoyId { get; set; }
        public string DestVesId { get; set; }
        public string DestWelnerenId { get; set; }
        /// <summary>
        /// An int that defaults to 0 when unset.
        /// </summary>
        public int AllocatedQty { get; set; }

        #endregion
    }

}
