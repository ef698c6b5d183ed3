/*
 * Links AccId, CmpId, VesId and CurId under one VpaId, with nested Company info and a
 * RefetchAfterSave flag that defaults to false.
 */
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesselProductAccountDetails
    {
        #region Properties

        public string AccId { get; set; }
        public string CmpId { get; set; }
        public string VesId { get; set; }
        public string CurId { get; set; }

        public bool RefetchAfterSave { get; set; }
        public string VpaId { get; set; }        
        /// <summary>
        /// Null unless filled.
        /// </summary>
        public CompanyInfoDetail Company { get; set; }        

        #endregion
    }
}
