/*
 * Holds one vessel row of emission figures, waste percentages and two counts as serializable
 * auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EnvironmentManagerLandingDetailResultset1ProjectionRow
	{
		public string VesselId { get; set; }

		public string VesName { get; set; }

		public System.Nullable< decimal > NoEmission { get; set; }

		public System.Nullable< decimal > CoEmission { get; set; }

		public System.Nullable< decimal > SoEmission { get; set; }

		public System.Nullable< decimal > Pmemission { get; set; }

		public System.Nullable< decimal > Eeoi { get; set; }

		/// <summary>
		/// The four percentage values are separate nullable decimals that the class does not
		/// derive. Nothing checks that they lie between 0 and 100 or that they sum to any total.
		/// </summary>
		public System.Nullable< decimal > SlopPercent { get; set; }

		public System.Nullable< decimal > SludgePercent { get; set; }

		public System.Nullable< decimal > SewagePercent { get; set; }

		public System.Nullable< decimal > BilgePercent { get; set; }

		/// <summary>
		/// InadequaciesCount and AdvancedNotificationCount are nullable ints stored as given, not
		/// counted here.
		/// </summary>
		public System.Nullable< int > InadequaciesCount { get; set; }

		public System.Nullable< int > AdvancedNotificationCount { get; set; }
	}
}
