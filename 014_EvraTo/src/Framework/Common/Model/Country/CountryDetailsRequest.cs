/*
 * Request body carrying a list of country ID strings to fetch details for.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Country
{
    public class CountryDetailsRequest
    {
        public List<string> CNT_IDs { get; set; }

    }
}
