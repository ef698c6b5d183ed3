/*
 * Holds three string ids, a nullable CmsDeleted flag and a byte CmsBlocked value.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CompservDetails
    {
        public string CmpId { get; set; }
        public string CmtId { get; set; }
        public string CmsId { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays null rather than reading as false.
        /// </summary>
        public bool? CmsDeleted { get; set; }
        public byte CmsBlocked { get; set; }
    }
}
