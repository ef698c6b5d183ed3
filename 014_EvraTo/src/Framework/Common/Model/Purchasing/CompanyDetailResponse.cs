/*
 * Flat set of Cmp-prefixed contact and address fields plus CntId for one company record; every
 * field is a string and reads as null unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CompanyDetailResponse
    {
        #region Properties

        public string CmpCoyId { get; set; }
        public string CmpAddress { get; set; }
        public string CmpTown { get; set; }
        public string CmpState { get; set; }
        public string CmpPostCode { get; set; }
        public string CmpName { get; set; }
        public string CmpFax { get; set; }
        /// <summary>
        /// Separate from CmpCoyId above; the two are distinct fields.
        /// </summary>
        public string CmpId { get; set; }
        public string CmpEmail { get; set; }
        public string CmpTelephone { get; set; }
        public string CntId { get; set; }
        #endregion
    }
}
