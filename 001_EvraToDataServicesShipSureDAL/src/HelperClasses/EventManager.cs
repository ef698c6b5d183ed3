using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Raises named entity events (such as "BeforeEntitySave:CrewOBCrewChangeLogEntity") to whoever listens to them.
	/// </summary>
	public static class EventManager
	{
		/// <summary>Raised by FireEvent with the event name and its arguments.</summary>
		public static event Action<string, EntityCancelableEventArg> EventFired;

		/// <summary>Raises the named event.</summary>
		/// <param name="eventName">Name of the event</param>
		/// <param name="args">The entity the event is about; a listener may cancel it</param>
		public static void FireEvent(string eventName, EntityCancelableEventArg args)
		{
			var handler = EventFired;
			if(handler != null)
			{
				handler(eventName, args);
			}
		}
	}
}
