/*
 * Wraps a country or port row for an alert grid. Country id, port flag, port id, deleted flag and
 * MmaId write through to the entity behind a guard against a null entity or an unchanged value,
 * then raise a notification and call AddConditionalIsDirty. The port-alert and view-mode flags are
 * view-model state set through Set. Selection is reported by watching the object's own
 * PropertyChanged events for IsSelected and forwarding each one to the SelectionChanged callback.
 */
using System;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance.AlertMaintainer
{
    /// <summary>
    /// A country port response, as its views show and edit it.
    /// </summary>
    public class CountryPortResponseViewModel : BaseEntityWrapper<CountryPortResponse>
    {
        #region Constructors

        public CountryPortResponseViewModel(CountryPortResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The handler is attached once, here, and it reads SelectionChanged each time an event
            // fires. A callback assigned after construction is therefore still called, and until
            // one is assigned, events for IsSelected are ignored.
            PropertyChanged += (sender, e) =>
            {
                // Matching by nameof means any PropertyChanged raised with the name IsSelected
                // triggers the callback, whichever member raises it. Other property names are
                // ignored.
                if (e.PropertyName == nameof(IsSelected))
                {
                    SelectionChanged?.Invoke();
                }
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Raised when the row is ticked or unticked.
        /// </summary>
        public Action SelectionChanged { get; set; }

        /// <summary>
        /// <see cref="CountryPortResponse.CountryId"/>
        /// </summary>
        public string CountryId
        {
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                // For example, changing CountryId from "A" to "B" writes the entity, notifies
                // CountryId and then calls AddConditionalIsDirty; setting "B" again does nothing.
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryPortResponse.IsPort"/>
        /// </summary>
        public bool IsPort
        {
            get { return Entity != null ? Entity.IsPort : default(bool); }
            set
            {
                // With no entity, IsPort reads as false and any write is dropped without a
                // notification.
                if (Entity != null && !Equals(Entity.IsPort, value))
                {
                    Entity.IsPort = value;
                    RaisePropertyChanged(() => IsPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryPortResponse.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity != null ? Entity.PortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryPortResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CountryPortResponse.MmaId"/>
        /// </summary>
        public string MmaId
        {
            get { return Entity != null ? Entity.MmaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MmaId, value))
                {
                    Entity.MmaId = value;
                    RaisePropertyChanged(() => MmaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept on the view model, so changing it raises a notification through Set but never calls
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _hasPortAlert;
        /// <summary>
        /// True when the port has an alert.
        /// </summary>
        public bool HasPortAlert
        {
            get { return _hasPortAlert; }
            set { Set(() => HasPortAlert, ref _hasPortAlert, value); }
        }

        /// <summary>
        /// Also view-model state only; like HasPortAlert, it is not written to the entity.
        /// </summary>
        private bool _isInViewMode;
        /// <summary>
        /// True when the row is only viewed.
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }
        #endregion
    }
}
