/*
 * Links a master chart account to an operational chart account, keyed by CmlId, with codes and
 * descriptions of up to 30 characters for both sides. Only the operational account code and
 * operational chart header are Required, so the master-side fields may be null. Attributes are
 * written in combined lists, which behave the same as separate brackets.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[DataContract, Serializable]
	public class ChartMasterLinkMain
		{
		[DataMember(Order = 1), StringLength(1)]
		public string ChartType { get; set; }
		[DataMember(Order = 2), StringLength(12)]
		public string CmhId { get; set; }
		[DataMember(Order = 3), Key, StringLength(12)]
		public string CmlId { get; set; }
		[DataMember(Order = 4), StringLength(12)]
		public string MasterChartAccountCode { get; set; }
		[DataMember(Order = 5), StringLength(30)]
		public string MasterChartAccountDescription { get; set; }
		[DataMember(Order = 6), StringLength(12), Required]
		public string OperationalChartDetailAccountCode { get; set; }
		[DataMember(Order = 7), StringLength(30)]
		public string OperationalChartDetailAccountDescription { get; set; }
		[DataMember(Order = 8), StringLength(12), Required]
		public string OperationalChartHeaderId { get; set; }
		}
}
