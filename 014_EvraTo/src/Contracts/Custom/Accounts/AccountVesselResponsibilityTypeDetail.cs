using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Responsibility type lookup referenced by the responsibility service records through VrtId.
    /// </summary>
    public class AccountVesselResponsibilityTypeDetail
    {

        #region Properties

        /// <summary>
        /// VSR_SOAPDesc:Vessel Service type description
        /// </summary>
        public string VrtDesc { get; set; }

        /// <summary>
        /// VSR_SOAPNo:Vessel Service type ID
        /// </summary>
        public string VrtId { get; set; }

        public string VrtUpdateBy { get; set; }
        public DateTime VrtUpdatedOn { get; set; }
        /// <summary>
        /// Nullable flag; null is distinct from false.
        /// </summary>
        public bool? VrtKeyContact { get; set; }
        public string DepId { get; set; }
        #endregion
    }
}
