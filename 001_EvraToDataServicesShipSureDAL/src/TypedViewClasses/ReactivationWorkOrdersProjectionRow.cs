/*
 * Carries one work order row for a reactivation listing: the component, job and job type,
 * frequency, due date, criticality, postponement reason, responsible rank and status. Every
 * property is a string or a nullable value, so unset fields are null. Related lookups such as
 * frequency type, responsible rank and status each arrive as an id, a short code and a
 * description.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'ReactivationWorkOrdersProjection'. </summary>
	[Serializable]
	public class ReactivationWorkOrdersProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="ReactivationWorkOrdersProjectionRow"/> class.</summary>
		public ReactivationWorkOrdersProjectionRow()
		{ }


		public string ComponentName { get; set; }
		/// <summary>
		/// The due date is nullable, so a work order may have no due date.
		/// </summary>
		public System.Nullable<System.DateTime> DueDate { get; set; }
		/// <summary>
		/// Frequency is a bare nullable number; its unit is given separately by the frequency type
		/// fields below.
		/// </summary>
		public System.Nullable<int> Frequency { get; set; }
		public string FrequencyType { get; set; }
		public string FrequencyTypeId { get; set; }
		public string FrequencyTypeShortCode { get; set; }
		public string IndicationTypeId { get; set; }
		public System.Nullable<bool> IsCritical { get; set; }
		public string JobId { get; set; }
		public string JobName { get; set; }
		public string JobTypeDescription { get; set; }
		public string JobTypeShortCode { get; set; }
		public string PgrId { get; set; }
		public string PjcId { get; set; }
		public string PorId { get; set; }
		/// <summary>
		/// PostponeReason is free text, independent of the status fields.
		/// </summary>
		public string PostponeReason { get; set; }
		public string PstId { get; set; }
		public string PtrId { get; set; }
		public string PwoId { get; set; }
		public string ResponsibleRankDescription { get; set; }
		public string ResponsibleRankId { get; set; }
		public string ResponsibleRankShortCode { get; set; }
		public string StatusDescription { get; set; }
		public string StatusId { get; set; }
		public string StatusShortCode { get; set; }
	}
}
