/*
 * Records one master chart audit entry: the header it belongs to, the action and event, who made
 * it and in what role, and when.
 */
#region References
using System;
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class MasterChartAuditLogDetail
    {
        #region Properties
        [DataMember]
        public string MasterChartHeaderId { get; set; }

        [DataMember]
        public string ActionMessage { get; set; }

        [DataMember]
        public string Event { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }

        [DataMember]
        public string UpdatorRole { get; set; }

        /// <summary>
        /// LogDate and LogDateUTC are nullable and independent of each other, so either one may be
        /// absent.
        /// </summary>
        [DataMember]
        public DateTime? LogDate { get; set; }

        [DataMember]
        public DateTime? LogDateUTC { get; set; }
        #endregion
    }
}
