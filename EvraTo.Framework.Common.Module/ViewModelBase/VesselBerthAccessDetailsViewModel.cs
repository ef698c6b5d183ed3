/*
 * Wraps a VesselBerthAccessDetails entity as a selectable row, with each property writing through
 * to the entity, raising a change notice and calling AddConditionalIsDirty only when the value
 * differs. The two constructors that take an entity attach a validation rule to CompanyId that
 * asks the owner, through the CompanyIdValidating event, whether the chosen company may stay. The
 * parameterless constructor attaches no such rule, so an instance built that way never reports the
 * duplicate company message.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel berth access details, as its views show and edit it.
    /// </summary>
    public class VesselBerthAccessDetailsViewModel : SelectableEntityWrapper<VesselBerthAccessDetails>
    {
        #region Constructors

        /// <summary>
        /// No company validation is attached on this path.
        /// </summary>
        public VesselBerthAccessDetailsViewModel()
        {
        }

        /// <summary>
        /// The entity is passed on as given; a null entity is not replaced.
        /// </summary>
        public VesselBerthAccessDetailsViewModel(VesselBerthAccessDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Added after the base constructor has run, so the rule is registered on the finished
            // wrapper.
            AddCompanyValidation();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VesselBerthAccessDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VesselBerthAccessDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
            // New records get the same company rule as loaded ones.
            AddCompanyValidation();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselBerthAccessDetails.IsCancelled"/>
        /// </summary>
        public bool IsCancelled
        {
            // With no entity the flag reads as false.
            get { return Entity != null ? Entity.IsCancelled : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCancelled, value))
                {
                    Entity.IsCancelled = value;
                    RaisePropertyChanged(() => IsCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselBerthAccessDetails.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity?.CompanyId; }
            set
            {
                // Only a real change marks the record dirty; the company rule is evaluated through
                // the validation registered below, not here.
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselBerthAccessDetails.IsTPA"/>
        /// </summary>
        public bool IsTPA
        {
            get { return Entity != null ? Entity.IsTPA : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTPA, value))
                {
                    Entity.IsTPA = value;
                    RaisePropertyChanged(() => IsTPA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselBerthAccessDetails.VesselBerthAccessDetailsId"/>
        /// </summary>
        public string VesselBerthAccessDetailsId
        {
            get { return Entity != null ? Entity.VesselBerthAccessDetailsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselBerthAccessDetailsId, value))
                {
                    Entity.VesselBerthAccessDetailsId = value;
                    RaisePropertyChanged(() => VesselBerthAccessDetailsId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// The owning list answers whether no other live entry holds the same company.
        /// </summary>
        public event Predicate<VesselBerthAccessDetailsViewModel> CompanyIdValidating;

        /// <summary>
        /// The rule returns the message text when the check fails and null when it passes.
        /// </summary>
        private void AddCompanyValidation()
        {
            AddPropertyValidation(() => CompanyId, () =>
            {
                // With no handler the check passes. With several handlers, invoking the multicast
                // delegate returns only the last handler's answer, so the earlier handlers'
                // answers are ignored.
                if (CompanyIdValidating != null && !CompanyIdValidating(this))
                    return "Selected Company already exist.";
                return null;
            });
        }

    }
}
