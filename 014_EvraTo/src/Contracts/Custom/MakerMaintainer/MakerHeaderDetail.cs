using System;

namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    /// <summary>
    /// The maker header detail returned by GetMakerHeaderDetail.
    /// </summary>
    public class MakerHeaderDetail
    {
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        public bool IsActive { get; set; }
        public string MakerName { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
    }
}
