/*
 * Wraps a crew agent detail entity so views can bind to its contact fields. Each property reads
 * through to the wrapped entity and, on a real change, writes to it, raises that property's
 * notification and then calls AddConditionalIsDirty. With no entity, every getter returns its
 * type's default and every setter does nothing. IsForEditDrawer is fixed at construction; all
 * other state lives in the entity.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew agent detail, as its views show and edit it.
    /// </summary>
    public class CrewAgentDetailViewModel : BaseEntityWrapper<CrewAgentDetail>
    {
        #region Constructors

        /// <param name="isForEditDrawer">The agent is edited in the agent drawer, not only shown.</param>
        public CrewAgentDetailViewModel(CrewAgentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true, bool isForEditDrawer = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Stored once here; the property has no setter, so a wrapper keeps the mode it was
            // built with for its whole life.
            IsForEditDrawer = isForEditDrawer;
        }

        /// <summary>
        /// The agent is edited in the agent drawer; false where a dialog only shows it.
        /// </summary>
        public bool IsForEditDrawer { get; }

        /// <summary>
        /// Sets nothing itself, so IsForEditDrawer stays false and Entity is left as the base
        /// leaves it; while Entity is null, reads give defaults and writes are dropped.
        /// </summary>
        public CrewAgentDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewAgentDetail.Address"/>
        /// </summary>
        public string Address
        {
            // Null-safe read: with no entity the view sees null rather than an exception, and
            // every property below repeats this guard.
            get { return Entity != null ? Entity.Address : default(string); }
            set
            {
                // The static Equals handles null on either side, so setting null over null, or "A"
                // over "A", does nothing: no notification and no dirty call. A value typed into a
                // wrapper with no entity is silently dropped.
                if (Entity != null && !Equals(Entity.Address, value))
                {
                    // The entity is written before the notification, so a listener reacting to the
                    // Address change reads the new value back through the getter;
                    // AddConditionalIsDirty comes last, after listeners have run.
                    Entity.Address = value;
                    RaisePropertyChanged(() => Address);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAgentDetail.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity != null ? Entity.CompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAgentDetail.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity != null ? Entity.CompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    RaisePropertyChanged(() => CompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAgentDetail.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAgentDetail.Email"/>
        /// </summary>
        public string Email
        {
            get { return Entity != null ? Entity.Email : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Email, value))
                {
                    Entity.Email = value;
                    RaisePropertyChanged(() => Email);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAgentDetail.EmergencyContactDetail"/>
        /// </summary>
        public List<AgentEmergencyContactDetail> EmergencyContactDetail
        {
            // Returns the entity's own list reference, so adding or removing contacts through it
            // changes the entity without passing through the setter, and no notification or dirty
            // call follows.
            get { return Entity != null ? Entity.EmergencyContactDetail : default(List<AgentEmergencyContactDetail>); }
            set
            {
                // For a list, Equals compares references: assigning a new list holding the same
                // contacts still counts as a change, while assigning the same list instance again
                // does nothing.
                if (Entity != null && !Equals(Entity.EmergencyContactDetail, value))
                {
                    Entity.EmergencyContactDetail = value;
                    RaisePropertyChanged(() => EmergencyContactDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAgentDetail.Fax"/>
        /// </summary>
        public string Fax
        {
            get { return Entity != null ? Entity.Fax : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Fax, value))
                {
                    Entity.Fax = value;
                    RaisePropertyChanged(() => Fax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAgentDetail.Mobile"/>
        /// </summary>
        public string Mobile
        {
            get { return Entity != null ? Entity.Mobile : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Mobile, value))
                {
                    Entity.Mobile = value;
                    RaisePropertyChanged(() => Mobile);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewAgentDetail.Telephone"/>
        /// </summary>
        public string Telephone
        {
            get { return Entity != null ? Entity.Telephone : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Telephone, value))
                {
                    Entity.Telephone = value;
                    RaisePropertyChanged(() => Telephone);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
