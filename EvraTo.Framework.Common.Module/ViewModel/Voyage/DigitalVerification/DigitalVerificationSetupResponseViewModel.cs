/*
 * Wraps one vessel's digital verification setup: its consumption figures, its name and id, and its
 * list of keyed settings. The four-argument constructor turns the list into five named setting
 * view models, matching each by key. A setting the vessel lacks gets a new detail that is not
 * added to AttributeList. All five settings share the owner's command callback and current user,
 * so a change to any of them reaches the owner the same way.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification setup response, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationSetupResponseViewModel : BaseEntityWrapper<DigitalVerificationSetupResponse>
    {
        #region Constructors

        /// <summary>
        /// Leaves the five setting properties null; only the four-argument constructor fills them.
        /// </summary>
        public DigitalVerificationSetupResponseViewModel(DigitalVerificationSetupResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Has no entity and leaves the settings null.
        /// </summary>
        public DigitalVerificationSetupResponseViewModel()
        {
        }

        /// <summary>
        /// A vessel's setup row, with each of its settings taken from <see cref="AttributeList"/> by its key
        /// (a new setting when the vessel has none yet).
        /// </summary>
        public DigitalVerificationSetupResponseViewModel(DigitalVerificationSetupResponse entity, INavigationContext navigationContext, Action raiseCommandChanges, User currentUser)
            : this(entity, navigationContext)
        {
            // Finds the first attribute whose VlkID equals the key and is not deleted. If there is
            // none, or the list or entity is null, it makes a new detail with the vessel id and
            // key. That new detail is not added to the entity's list.
            DigitalVerificationSetupAttributesDetailsViewModel Setting(string key) => new DigitalVerificationSetupAttributesDetailsViewModel(
                entity?.AttributeList?.FirstOrDefault(x => x.VlkID == key && !x.IsDeleted) ?? new DigitalVerificationSetupAttributesDetails { VesID = entity?.VesselId, VlkID = key },
                navigationContext, raiseCommandChanges, currentUser);
            // The key is the property's own name taken through nameof. Renaming one of these
            // properties changes the key that is looked up, for example "MaxEventDays".
            EnableDigitalVerification = Setting(nameof(EnableDigitalVerification));
            MaxEventDays = Setting(nameof(MaxEventDays));
            EnableFuelAcknoledgement = Setting(nameof(EnableFuelAcknoledgement));
            SubmitAudit = Setting(nameof(SubmitAudit));
            AdditionalEvent = Setting(nameof(AdditionalEvent));
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationSetupResponse.AttributeList"/>
        /// </summary>
        public List<DigitalVerificationSetupAttributesDetails> AttributeList
        {
            // Returns the entity's list itself, so changes to the list are made to the entity
            // directly.
            get { return Entity != null ? Entity.AttributeList : default(List<DigitalVerificationSetupAttributesDetails>); }
            set
            {
                // Compared by reference, so changing items inside the same list does not raise a
                // notice or mark the row dirty.
                if (Entity != null && !Equals(Entity.AttributeList, value))
                {
                    Entity.AttributeList = value;
                    RaisePropertyChanged(() => AttributeList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationSetupResponse.BoilerPerDayConsumption"/>
        /// </summary>
        public decimal? BoilerPerDayConsumption
        {
            // Nullable, so an unset figure stays null rather than 0.
            get { return Entity != null ? Entity.BoilerPerDayConsumption : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BoilerPerDayConsumption, value))
                {
                    Entity.BoilerPerDayConsumption = value;
                    RaisePropertyChanged(() => BoilerPerDayConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationSetupResponse.GeneratorPerDayConsumption"/>
        /// </summary>
        public decimal? GeneratorPerDayConsumption
        {
            get { return Entity != null ? Entity.GeneratorPerDayConsumption : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.GeneratorPerDayConsumption, value))
                {
                    Entity.GeneratorPerDayConsumption = value;
                    RaisePropertyChanged(() => GeneratorPerDayConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationSetupResponse.InertGasPerDayConsumption"/>
        /// </summary>
        public decimal? InertGasPerDayConsumption
        {
            get { return Entity != null ? Entity.InertGasPerDayConsumption : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.InertGasPerDayConsumption, value))
                {
                    Entity.InertGasPerDayConsumption = value;
                    RaisePropertyChanged(() => InertGasPerDayConsumption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationSetupResponse.VesselId"/>
        /// </summary>
        public string? VesselId
        {
            // A nullable reference annotation; the value may be null.
            get { return Entity != null ? Entity.VesselId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationSetupResponse.VesselName"/>
        /// </summary>
        public string? VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The settings of the row: digital verification on, the most days an event may wait,
        /// fuel acknowledgement on, submission for audit on and additional events on.
        /// </summary>
        public DigitalVerificationSetupAttributesDetailsViewModel EnableDigitalVerification { get; }

        /// <summary>
        /// Uses the key "MaxEventDays"; its value is held in ValueInt.
        /// </summary>
        public DigitalVerificationSetupAttributesDetailsViewModel MaxEventDays { get; }

        /// <summary>
        /// The key is spelled the same way as the property, "EnableFuelAcknoledgement".
        /// </summary>
        public DigitalVerificationSetupAttributesDetailsViewModel EnableFuelAcknoledgement { get; }

        /// <summary>
        /// Null unless the four-argument constructor built this row.
        /// </summary>
        public DigitalVerificationSetupAttributesDetailsViewModel SubmitAudit { get; }

        /// <summary>
        /// Set once at construction, so replacing AttributeList later does not update it.
        /// </summary>
        public DigitalVerificationSetupAttributesDetailsViewModel AdditionalEvent { get; }

        #endregion
    }
}
