/*
 * Company record nested in vessel office data. It holds contact fields, id and name, a logo flag,
 * nullable blocked and one-time-supplier flags, plus lists of company services and contacts, and
 * carries no JSON attributes.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class CompanyEntityDetails
    {
        public string CmpAddr { get; set; }
        public string CmpTown { get; set; }
        public string CmpState { get; set; }
        public string CmpPostCode { get; set; }
        public string CmpTelephone { get; set; }
        public string CmpMobile { get; set; }
        public string CmpFax { get; set; }
        public string CmpEmail { get; set; }
        public string CmpWww { get; set; }

        public string CmpId { get; set; }

        public string CmpName { get; set; }

        /// <summary>
        /// Whether the company has a logo to show.
        /// </summary>
        public bool IsLogoAvailable { get; set; }
        public string CmpLocaloffice { get; set; }
        public string CntId { get; set; }
        /// <summary>
        /// Nullable flags, so null means the value was not supplied, which is distinct from false.
        /// </summary>
        public bool? CmpBlocked { get; set; }
        public bool? IsOneTimeSupplier { get; set; }
        /// <summary>
        /// These lists stay null until assigned, so readers should check before iterating.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Framework.Common.Model.Accounts.CompservsEntityDetail> Compservs { get; set; }
        public System.Collections.Generic.List<CompanyContactEntityDetails> CompanyContacts { get; set; }
    }
}
