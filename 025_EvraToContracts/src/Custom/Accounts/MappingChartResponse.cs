/*
 * Describes a mapping chart with its description, chart type, master account and company type.
 */
#region References
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class MappingChartResponse
    {
        #region Properties
        [DataMember]
        public string ChartDescription { get; set; }

        /// <summary>
        /// ChartType is a nullable VesselTypeAttribute, so a chart with no type serializes as null
        /// rather than as the enum's zero member.
        /// </summary>
        [DataMember]
        public VesselTypeAttribute? ChartType { get; set; }

        [DataMember]
        public string MasterAccId { get; set; }

        [DataMember]
        public string MasterAccDescription { get; set; }

        [DataMember]
        public string ChartHeaderCoyType { get; set; }
        #endregion
    }
}
