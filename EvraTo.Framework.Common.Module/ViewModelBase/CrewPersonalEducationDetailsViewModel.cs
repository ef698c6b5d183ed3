/*
 * Wraps one crew education record so that views can bind to its fields: each property reads
 * straight from the wrapped Entity and writes back to it. Every setter follows the same three
 * steps. It writes the entity, raises a change notification for that property, then calls
 * AddConditionalIsDirty, and it does so only when an entity exists and the value actually differs.
 * With no entity, getters return null and setters leave everything untouched.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew personal education details, as its views show and edit it.
    /// </summary>
    public class CrewPersonalEducationDetailsViewModel : BaseEntityWrapper<CrewPersonalEducationDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity, the navigation context and both flags to the base wrapper, with a
        /// fixed false in the third position. The defaults leave dirty marking and delete
        /// confirmation switched on unless a caller turns them off.
        /// </summary>
        public CrewPersonalEducationDetailsViewModel(CrewPersonalEducationDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Builds a wrapper without passing an entity; while Entity is null, the null checks in
        /// every property make reads return null and writes do nothing.
        /// </summary>
        public CrewPersonalEducationDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPersonalEducationDetails.CedCity"/>
        /// </summary>
        public string CedCity
        {
            // default(string) is null, so a missing entity reads as null rather than throwing a
            // NullReferenceException.
            get { return Entity != null ? Entity.CedCity : default(string); }
            set
            {
                // The static object.Equals compares strings by value and treats two nulls as
                // equal, so assigning "abc" over "abc" skips both the notification and the
                // AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.CedCity, value))
                {
                    Entity.CedCity = value;
                    // The entity is written before the notification so that any listener reading
                    // CedCity in response already sees the new value; the dirty call comes last,
                    // after the change is visible.
                    RaisePropertyChanged(() => CedCity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalEducationDetails.CedGraduationDate"/>
        /// </summary>
        public DateTime? CedGraduationDate
        {
            get { return Entity != null ? Entity.CedGraduationDate : default(DateTime?); }
            set
            {
                // Nullable dates are boxed for object.Equals: null against null counts as
                // unchanged, null against a date counts as a change, and two dates match when
                // their DateTime values are equal.
                if (Entity != null && !Equals(Entity.CedGraduationDate, value))
                {
                    Entity.CedGraduationDate = value;
                    RaisePropertyChanged(() => CedGraduationDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalEducationDetails.CedGraduationScore"/>
        /// </summary>
        public string CedGraduationScore
        {
            get { return Entity != null ? Entity.CedGraduationScore : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CedGraduationScore, value))
                {
                    Entity.CedGraduationScore = value;
                    RaisePropertyChanged(() => CedGraduationScore);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalEducationDetails.CedName"/>
        /// </summary>
        public string CedName
        {
            get { return Entity != null ? Entity.CedName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CedName, value))
                {
                    Entity.CedName = value;
                    RaisePropertyChanged(() => CedName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalEducationDetails.CedPartnerInstituteId"/>
        /// </summary>
        public string CedPartnerInstituteId
        {
            get { return Entity != null ? Entity.CedPartnerInstituteId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CedPartnerInstituteId, value))
                {
                    Entity.CedPartnerInstituteId = value;
                    RaisePropertyChanged(() => CedPartnerInstituteId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalEducationDetails.CedSpecialty"/>
        /// </summary>
        public string CedSpecialty
        {
            get { return Entity != null ? Entity.CedSpecialty : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CedSpecialty, value))
                {
                    Entity.CedSpecialty = value;
                    RaisePropertyChanged(() => CedSpecialty);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalEducationDetails.CedStartDate"/>
        /// </summary>
        public DateTime? CedStartDate
        {
            get { return Entity != null ? Entity.CedStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CedStartDate, value))
                {
                    Entity.CedStartDate = value;
                    RaisePropertyChanged(() => CedStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalEducationDetails.CntId"/>
        /// </summary>
        public string CntId
        {
            get { return Entity != null ? Entity.CntId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CntId, value))
                {
                    // CntId is a plain string here: the wrapper writes whatever it is given with
                    // no format or existence check, and an empty string counts as different from
                    // null.
                    Entity.CntId = value;
                    RaisePropertyChanged(() => CntId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPersonalEducationDetails.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
