/*
 * Returns one crewing log entry: event type, description, creator and role, old and new values,
 * and a creation date.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
	public class CrewingLogDetailsResponse
	{
		public string EventTypeID { get; set; }
		public string EventTypeDescription { get; set; }
		public string LogDescription { get; set; }
		public string LogCreatedUserName { get; set; }
		public string UserPrimaryRole { get; set; }
		/// <summary>
		/// LogCreatedDate is non-nullable, so an unset value is DateTime.MinValue.
		/// </summary>
		public DateTime LogCreatedDate { get; set; }
		public string OldValue { get; set; }
		public string NewValue { get; set; }
	}
}
