/*
 * Link between a user and an accounting company, with IDs, an active flag and an optional validity
 * window in which either date may be null.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class UserAccountingCompanyMain
    {
        public bool IsActiveUser { get; set; }
        public string CoyId { get; set; }
        public string FltId { get; set; }
        public string UacId { get; set; }
        public string UsrId { get; set; }
        public DateTime? UserAccCompanyValidFrom { get; set; }
        public DateTime? UserAccCompanyValidTo { get; set; }
    }
}
