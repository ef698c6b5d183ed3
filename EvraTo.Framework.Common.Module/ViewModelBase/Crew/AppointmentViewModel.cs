/*
 * Exposes an Appointment to views: each date setter writes through to the wrapped entity, then
 * raises a change notification and calls AddConditionalIsDirty, and does this only when the new
 * value differs from the stored one. The contact details come as a nested ContactDetailsViewModel,
 * built on first read over the appointment's own ContactDetails object with the same navigation
 * context, so edits made through it land in this appointment's entity.
 */
using System;
using EvraTo.Contracts.Custom.UserTask.DataTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// An appointment, as its views show and edit it.
    /// </summary>
    public class AppointmentViewModel : BaseEntityWrapper<Appointment>
    {
        #region Constructors

        public AppointmentViewModel(Appointment entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        private ContactDetailsViewModel _contactDetails;

        /// <summary>
        /// <see cref="Appointment.ContactDetails"/>, as its own editable wrapper (made on first use).
        /// </summary>
        public ContactDetailsViewModel ContactDetails
        {
            get
            {
                // While Entity is null nothing is cached, so each read returns null and tries
                // again.
                if (_contactDetails == null && Entity != null)
                {
                    // A missing ContactDetails is replaced by a new empty one stored on the entity
                    // itself, so a read alone changes the entity, and the wrapper and the entity
                    // share one object.
                    _contactDetails = new ContactDetailsViewModel(Entity.ContactDetails ?? (Entity.ContactDetails = new ContactDetails()), NavigationContext);
                }
                return _contactDetails;
            }
        }

        /// <summary>
        /// <see cref="Appointment.StartDateUTC"/>
        /// </summary>
        public DateTime? StartDateUTC
        {
            get { return Entity?.StartDateUTC; }
            set
            {
                if (Entity != null && !Equals(Entity.StartDateUTC, value))
                {
                    // A null value is stored as default(DateTime), so clearing the field leaves
                    // DateTime.MinValue in the entity and the getter then returns that, not null.
                    Entity.StartDateUTC = value ?? default(DateTime);
                    RaisePropertyChanged(() => StartDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Appointment.EndDateUTC"/>
        /// </summary>
        public DateTime? EndDateUTC
        {
            get { return Entity?.EndDateUTC; }
            set
            {
                if (Entity != null && !Equals(Entity.EndDateUTC, value))
                {
                    Entity.EndDateUTC = value ?? default(DateTime);
                    RaisePropertyChanged(() => EndDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
