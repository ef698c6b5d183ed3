namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Events
{
	using System.Collections.Generic;
	using Microsoft.Practices.Prism.PubSubEvents;
	using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Enumerations;

	/// <summary>
	/// EnabledFiltersChangedEvent
	/// </summary>
	internal class EnabledFiltersChangedEvent : PubSubEvent<IEnumerable<ActivityType>>
	{
	}
}
