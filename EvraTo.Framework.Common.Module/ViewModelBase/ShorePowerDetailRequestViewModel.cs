using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A shore power detail request, as its views show and edit it.
    /// </summary>
    public class ShorePowerDetailRequestViewModel : BaseEntityWrapper<ShorePowerDetailRequest>
    {
        #region Constructors

        public ShorePowerDetailRequestViewModel(ShorePowerDetailRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ShorePowerDetailRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ShorePowerDetailRequest.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ShorePowerDetailRequest.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ShorePowerDetailRequest.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity != null ? Entity.PpfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpfId, value))
                {
                    Entity.PpfId = value;
                    RaisePropertyChanged(() => PpfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ShorePowerDetailRequest.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity != null ? Entity.PsfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ShorePowerDetailRequest.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ShorePowerDetailRequest.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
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


        private string _faopValidationMessage;
        /// <summary>
        /// The message shown when the event's date is before the latest port call.
        /// </summary>
        public string FaopValidationMessage
        {
            get { return _faopValidationMessage; }
            set { Set(() => FaopValidationMessage, ref _faopValidationMessage, value); }
        }

        /// <summary>
        /// The latest date the event may have (the FAOP date of the port call).
        /// </summary>
        public DateTime? FaopOrMaxDate { get; set; }

        private Action _onRaiseCommandChanges;
        /// <summary>
        /// Called on every change of the details, so the dialog refreshes its commands.
        /// </summary>
        public Action OnRaiseCommandChanges
        {
            get { return _onRaiseCommandChanges; }
            set
            {
                if (_onRaiseCommandChanges == null && value != null)
                {
                    PropertyChanged += (sender, e) => _onRaiseCommandChanges?.Invoke();
                }
                _onRaiseCommandChanges = value;
            }
        }

        /// <summary>
        /// Marks the event incomplete while its end date, end meter reading or energy used is missing.
        /// </summary>
        public void SetIsIncompleteFlag()
        {
            if (Entity != null)
            {
                Entity.PsfIsIncompleteEvent = !Entity.EndDate.HasValue || !Entity.EndMeterReading.HasValue || !Entity.EnergyUsed.HasValue;
            }
        }

        #endregion
    }
}
