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

        /// <summary>
        /// <see cref="Appointment.ContactDetails"/>
        /// </summary>
        public ContactDetails ContactDetails
        {
            get { return Entity != null ? Entity.ContactDetails : default(ContactDetails); }
            set
            {
                if (Entity != null && !Equals(Entity.ContactDetails, value))
                {
                    Entity.ContactDetails = value;
                    RaisePropertyChanged(() => ContactDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Appointment.StartDateUTC"/>
        /// </summary>
        public DateTime StartDateUTC
        {
            get { return Entity != null ? Entity.StartDateUTC : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDateUTC, value))
                {
                    Entity.StartDateUTC = value;
                    RaisePropertyChanged(() => StartDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="Appointment.EndDateUTC"/>
        /// </summary>
        public DateTime EndDateUTC
        {
            get { return Entity != null ? Entity.EndDateUTC : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDateUTC, value))
                {
                    Entity.EndDateUTC = value;
                    RaisePropertyChanged(() => EndDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
