/*
 * Holds one logbook setup row for the office view as serializable auto-properties. It pairs a
 * logbook type with vessel details and activation state.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EnvironmentLogbookSetupDetailForOfficeProjectionRow
	{
		public string LogbookTypeId { get; set; }

		public string VesselId { get; set; }

		public string LogbookTypeName { get; set; }

		public string VesselName { get; set; }

		public string VesselImoNumber { get; set; }

		public string VesselType { get; set; }

		public string VesselFlag { get; set; }

		public string VesselShipsureVersion { get; set; }

		public string PrimaryClassSociety { get; set; }

		public string TechnicalOffice { get; set; }

		public bool? IsLogbookActivated { get; set; }

		public string ActivationDescription { get; set; }

		public string ActivationMessage { get; set; }

		public bool? IsLogbookApplicable { get; set; }

		public string ElsId { get; set; }

		/// <summary>
		/// A nullable decimal, so fractional values fall between whole ones; for example, 1.5
		/// orders between 1 and 2. The caller must decide where a null order goes.
		/// </summary>
		public decimal? SortOrder { get; set; }
	}
}
