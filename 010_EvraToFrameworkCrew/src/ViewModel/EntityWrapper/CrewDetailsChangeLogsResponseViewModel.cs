/*
 * Wraps a change-log entry entity for data binding. Each property reads through to the wrapped
 * entity and writes back to it, calling AddConditionalIsDirty and raising change notification.
 * While no entity is present, getters fall back to null or default(DateTime) and setters do
 * nothing at all. The constructors either wrap a supplied entity or create an empty one, and let
 * the caller choose through isStartMarkingDirty, which defaults to true, how dirty tracking
 * starts.
 */
using GalaSoft.MvvmLight.Command;
using System;

using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper {
	public class CrewDetailsChangeLogsResponseViewModel : BaseEntityWrapper<CrewDetailsChangeLogsResponse> {

		public string EventId {
			get { return Entity != null ? Entity.EventId : null; }
			set {
				if (Entity != null) {
					// object.Equals compares strings by value, so assigning an equal string, or
					// null over null, skips AddConditionalIsDirty; the notification below still
					// fires for any write while an entity is present.
					if (!object.Equals(Entity.EventId, value)) {
						Entity.EventId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => EventId);
				}
			}
		}

		public string EventDescription {
			get { return Entity != null ? Entity.EventDescription : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.EventDescription, value)) {
						Entity.EventDescription = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => EventDescription);
				}
			}
		}

		public DateTime LogDate {
			// With no entity this yields DateTime.MinValue, the default, rather than null, because
			// the property is not nullable.
			get { return Entity != null ? Entity.LogDate : default(DateTime); }
			set {
				if (Entity != null) {
					// Both sides box to DateTime, so equal values compare equal and leave the
					// dirty state untouched.
					if (!object.Equals(Entity.LogDate, value)) {
						Entity.LogDate = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => LogDate);
				}
			}
		}

		public string UserDisplayName {
			get { return Entity != null ? Entity.UserDisplayName : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.UserDisplayName, value)) {
						Entity.UserDisplayName = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => UserDisplayName);
				}
			}
		}

		public string UserRole {
			get { return Entity != null ? Entity.UserRole : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.UserRole, value)) {
						Entity.UserRole = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => UserRole);
				}
			}
		}

		public string OldValueDescription {
			get { return Entity != null ? Entity.OldValueDescription : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.OldValueDescription, value)) {
						Entity.OldValueDescription = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => OldValueDescription);
				}
			}
		}

		public string NewValueDescription {
			get { return Entity != null ? Entity.NewValueDescription : null; }
			set {
				if (Entity != null) {
					if (!object.Equals(Entity.NewValueDescription, value)) {
						Entity.NewValueDescription = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => NewValueDescription);
				}
			}
		}

		/// <summary>
		/// Chains to the three-argument overload with isStartMarkingDirty set to true.
		/// </summary>
		public CrewDetailsChangeLogsResponseViewModel(CrewDetailsChangeLogsResponse entity, INavigationContext context) : this(entity, context, true) {
		}

		/// <summary>
		/// Passes false as the third base argument, where the overload that creates its own entity
		/// passes true.
		/// </summary>
		public CrewDetailsChangeLogsResponseViewModel(CrewDetailsChangeLogsResponse entity, INavigationContext context, bool isStartMarkingDirty) :
			base(entity, context, false, isStartMarkingDirty, true) {

		}

		public CrewDetailsChangeLogsResponseViewModel(INavigationContext context) : this(context, true) {
		}

		public CrewDetailsChangeLogsResponseViewModel(INavigationContext context, bool isStartMarkingDirty) :
			base(new CrewDetailsChangeLogsResponse(), context, true, isStartMarkingDirty, true) {

		}

		/// <summary>
		/// No entity is handed to the base here; while Entity stays null, the getters return
		/// defaults and the setters do nothing.
		/// </summary>
		public CrewDetailsChangeLogsResponseViewModel() {
		}
	}
}
