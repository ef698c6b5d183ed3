/*
 * Company search filter built on BasePagedRequest, with name, country, a list of company type ids
 * and an IsFullTextSearch flag.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine
{
    public class ShipyardCompanyDetailRequest : BasePagedRequest
    {
        public string CompanyName { get; set; }
        public string CountryId { get; set; }
        /// <summary>
        /// Null until assigned, so a null list and an empty list are separate states for any
        /// reader.
        /// </summary>
        public List<string> CompanyTypeIds { get; set; }

        public bool IsFullTextSearch { get; set; }
    }
}
