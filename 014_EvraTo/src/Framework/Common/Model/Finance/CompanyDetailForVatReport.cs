/*
 * Groups account lookups with a list of CoyDetailForVatReport rows, which hold company, currency
 * and vessel details for the VAT report.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
   public class CompanyDetailForVatReport
    {
        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> AccountDetails { get; set; }
        public List<CoyDetailForVatReport> CoyAndCurrDet { get; set; }
    }
}
