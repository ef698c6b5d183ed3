/*
 * Holds one country record: id, description, telecom prefixes, two bool settings and who last
 * updated it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountCountryDetail
    {
        public string CntId { get; set; }
        public string CntDesc { get; set; }
        public string CntFaxPrefix { get; set; }
        public string CntTelexPrefix { get; set; }
        public string CntTelexCom { get; set; }
        public string CntTelexStd { get; set; }
        public bool CntRequiresflagcertification { get; set; }
        public bool CntActive { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime CntUpdatedOn { get; set; }
        public string CntUpdatedBy { get; set; }
    }
}
