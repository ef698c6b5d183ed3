namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Events
{
	using Microsoft.Practices.Prism.PubSubEvents;
	using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement.Enumerations;

	/// <summary>
	/// ListFilterSelectionChangedEvent
	/// </summary>
	internal class ListFilterSelectionChangedEvent : PubSubEvent<ActivityType>
	{
	}
}
