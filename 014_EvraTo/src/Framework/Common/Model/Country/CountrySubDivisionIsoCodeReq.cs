/*
 * Request listing subdivision ID strings, with one residence string sent alongside.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Country
{
    public class CountrySubDivisionIsoCodeReq
    {
        public List<string> SdcIds { get; set; }
        public string Residence { get; set; }

    }
}
