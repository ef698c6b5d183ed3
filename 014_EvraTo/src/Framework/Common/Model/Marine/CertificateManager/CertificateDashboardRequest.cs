/*
 * Dashboard request parameters. ShowPending is nullable, so null stays distinct from false, and
 * VesselRatings has no initialiser, so it may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CertificateDashboardRequest
    {
        #region Properties

        public string MenuType { get; set; }
        public string Identifier { get; set; }
        public string UserId { get; set; }
        public bool? ShowPending { get; set; }
        public System.Collections.Generic.List<string> VesselRatings { get; set; }
      

        #endregion
    }

}
