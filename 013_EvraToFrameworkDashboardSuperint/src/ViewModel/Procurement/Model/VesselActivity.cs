using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Model
{
		/// <summary>
		/// VesselActivity
		/// </summary>
		internal class VesselActivity
		{
				/// <summary>
				/// Gets or sets the date.
				/// </summary>
				/// <value>
				/// The date.
				/// </value>
				public System.DateTime Date { get; set; }

				/// <summary>
				/// Gets or sets the vessel unique identifier.
				/// </summary>
				/// <value>
				/// The vessel unique identifier.
				/// </value>
				public string VesselId { get; set; }

				/// <summary>
				/// Gets or sets the name of the vessel.
				/// </summary>
				/// <value>
				/// The name of the vessel.
				/// </value>
				public string VesselName { get; set; }
		}
}
