/*
 * Wrapper carrying a list of PendingCertificateServiceOrder items plus a RefetchAfterSave flag,
 * which defaults to false.
 */
using System.Collections.Generic;

using EvraTo.Contracts.Custom.PlannedMaintenance;



namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class ReceiveCertForServiceOrdersRequest
	{
		public List<PendingCertificateServiceOrder> Item { get; set; }
		public bool RefetchAfterSave { get; set; }
	}
}
