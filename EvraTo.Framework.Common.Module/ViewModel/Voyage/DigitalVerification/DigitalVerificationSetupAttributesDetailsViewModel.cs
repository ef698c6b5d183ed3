/*
 * Wraps one vessel setting, a switch or a whole number, for the setup grid. Every effective change
 * marks the setting dirty and then runs the owner's callback so commands can re-check their state.
 * Switching the setting on stamps the current user and the local time on the entity as its
 * activation. Switching it off leaves the earlier stamp in place.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// One digital verification setting of a vessel (a switch, a number of days), as the setup grid edits it.
    /// </summary>
    public class DigitalVerificationSetupAttributesDetailsViewModel : BaseEntityWrapper<DigitalVerificationSetupAttributesDetails>
    {
        #region Fields

        /// <summary>
        /// Run after each effective change of ValueBit or ValueInt; it may be null.
        /// </summary>
        private readonly Action _raiseCommandChanges;
        /// <summary>
        /// Source of the id and name stamped on activation. When it is null, both are stored as
        /// null but the time is still set.
        /// </summary>
        private readonly User _currentUser;

        #endregion

        #region Constructors

        /// <summary>
        /// Dirty marking and delete confirmation are always on here, and the third base argument is
        /// false.
        /// </summary>
        public DigitalVerificationSetupAttributesDetailsViewModel(DigitalVerificationSetupAttributesDetails entity, INavigationContext navigationContext, Action raiseCommandChanges, User currentUser)
            : base(entity, navigationContext, false, true, true)
        {
            _raiseCommandChanges = raiseCommandChanges;
            _currentUser = currentUser;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationSetupAttributesDetails.ValueBit"/>: switching it on records the
        /// current user and time as its activation.
        /// </summary>
        public bool ValueBit
        {
            // With no entity the switch reads as off.
            get { return Entity != null && Entity.ValueBit; }
            set
            {
                if (Entity != null && !Equals(Entity.ValueBit, value))
                {
                    Entity.ValueBit = value;
                    // Only the switch going from off to on writes the stamp. Turning it off keeps
                    // the last activation values.
                    if (value)
                    {
                        Entity.ActivatedByUserid = _currentUser?.UserId;
                        Entity.ActivatedByUserName = _currentUser?.UserName;
                        // Local time, not UTC.
                        Entity.ActivatedOn = DateTime.Now;
                    }
                    RaisePropertyChanged(() => ValueBit);
                    // ActivatedByUserName and ActivatedOn read from the entity and have no setters
                    // of their own, so their notices are raised here after the stamp changes.
                    RaisePropertyChanged(() => ActivatedByUserName);
                    RaisePropertyChanged(() => ActivatedOn);
                    AddConditionalIsDirty();
                    // Runs after the row is marked dirty, so a save command that checks dirtiness
                    // sees the new state.
                    _raiseCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationSetupAttributesDetails.ValueInt"/>
        /// </summary>
        public int? ValueInt
        {
            // Null both when there is no entity and when the value is unset.
            get { return Entity?.ValueInt; }
            set
            {
                if (Entity != null && !Equals(Entity.ValueInt, value))
                {
                    Entity.ValueInt = value;
                    RaisePropertyChanged(() => ValueInt);
                    AddConditionalIsDirty();
                    // ValueInt does not stamp an activation; it only notifies, marks dirty and
                    // runs the callback.
                    _raiseCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// Read-only view of the stamp, refreshed through ValueBit's notices.
        /// </summary>
        public string ActivatedByUserName => Entity?.ActivatedByUserName;

        public DateTime? ActivatedOn => Entity?.ActivatedOn;

        #endregion
    }
}
