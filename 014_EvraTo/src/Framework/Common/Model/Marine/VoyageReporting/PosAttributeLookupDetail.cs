using static EvraTo.Framework.Common.Model.Marine.Enumerations;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Pos attribute model class
    /// </summary>
    public class PosAttributeLookupDetail
    {

        /// <summary>
        /// Poscorrection category identifier
        /// </summary>
        public string PlkId { get; set; }

        /// <summary>
        /// Pos correction category short lookup code
        /// </summary>
        public string LookupCode { get; set; }

        /// <summary>
        /// Pos correction category short name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Pos correction category long description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Pos correction category sort index
        /// </summary>
        public int? SortIndex { get; set; }

        /// <summary>
        /// isdeleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// isReadOnly
        /// </summary>
        public bool? IsReadOnly { get; set; }

        /// <summary>
        /// isViewOnly
        /// </summary>
        public bool? IsViewOnly { get; set; }

        #region Vessel -  Event Correction Category mapping

        /// <summary>
        /// Pos lookup param1
        /// </summary>
        public string Param1 { get; set; }

        #endregion
        /// <summary>
        /// Pos lookup parent identifier
        /// </summary>
        public string ParentId { get; set; }
    }
}
