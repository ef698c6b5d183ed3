/*
 * Wraps a voyage code main record for editing. Its entity-backed properties forward to the entity,
 * notify on change and mark the record dirty only when an entity exists and the value really
 * differs. Two values live only on the view model: a nullable validation flag, and StartDate,
 * which is a separate copy beside the entity's VoyDateStart. The only constructor needs an entity
 * and a navigation context.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage code main, as its views show and edit it.
    /// </summary>
    public class VoyageCodeMainViewModel : BaseEntityWrapper<VoyageCodeMain>
    {
        #region Constructors

        /// <summary>
        /// The entity is wrapped as given, and the base's third argument is fixed to false.
        /// </summary>
        public VoyageCodeMainViewModel(VoyageCodeMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageCodeMain.VoyDateStart"/>
        /// </summary>
        public System.DateTime VoyDateStart
        {
            // VoyDateStart is not nullable, so with no entity it reads as DateTime.MinValue rather
            // than null.
            get { return Entity != null ? Entity.VoyDateStart : default(System.DateTime); }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A value differing only in
                // Kind is treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.VoyDateStart, value))
                {
                    Entity.VoyDateStart = value;
                    RaisePropertyChanged(() => VoyDateStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMain.VoyDateEnd"/>
        /// </summary>
        public System.DateTime? VoyDateEnd
        {
            // Unlike the start date, the end date is nullable, and null comes back both for an
            // unset end and for a missing entity.
            get { return Entity?.VoyDateEnd; }
            set
            {
                if (Entity != null && !Equals(Entity.VoyDateEnd, value))
                {
                    Entity.VoyDateEnd = value;
                    RaisePropertyChanged(() => VoyDateEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMain.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // The setter does nothing when there is no entity, so a write before an entity exists
            // is lost.
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Nullable, so null, true and false are three distinct states, and none of them is stored
        /// on the entity.
        /// </summary>
        private bool? _isValitalteFenCode;
        /// <summary>
        /// When true, the FEN code is validated on save.
        /// </summary>
        public bool? IsValitalteFenCode
        {
            get { return _isValitalteFenCode; }
            set { Set(() => IsValitalteFenCode, ref _isValitalteFenCode, value); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageCodeMain.VoyCharter"/>
        /// </summary>
        public string VoyCharter
        {
            // VoyCharter, VoyClosed and VoyCompleted are strings, not booleans, and are compared
            // by exact, case-sensitive value.
            get { return Entity != null ? Entity.VoyCharter : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyCharter, value))
                {
                    Entity.VoyCharter = value;
                    RaisePropertyChanged(() => VoyCharter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMain.VoyClosed"/>
        /// </summary>
        public string VoyClosed
        {
            get { return Entity != null ? Entity.VoyClosed : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyClosed, value))
                {
                    Entity.VoyClosed = value;
                    RaisePropertyChanged(() => VoyClosed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMain.VoyCompleted"/>
        /// </summary>
        public string VoyCompleted
        {
            get { return Entity != null ? Entity.VoyCompleted : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyCompleted, value))
                {
                    Entity.VoyCompleted = value;
                    RaisePropertyChanged(() => VoyCompleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageCodeMain.VoyVoyCode"/>
        /// </summary>
        public string VoyVoyCode
        {
            // The voyage code forwards to the entity like the other fields, and is marked dirty
            // only on a real change.
            get { return Entity != null ? Entity.VoyVoyCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyVoyCode, value))
                {
                    Entity.VoyVoyCode = value;
                    RaisePropertyChanged(() => VoyVoyCode);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Writing StartDate does not change VoyDateStart, and writing VoyDateStart does not change
        /// StartDate. Comparing the two is left to callers.
        /// </summary>
        private System.DateTime _startDate;

        /// <summary>
        /// The voyage's start date as loaded (or now, for a new voyage), kept beside the editable
        /// <see cref="VoyageCodeMain.VoyDateStart"/>.
        /// </summary>
        public System.DateTime StartDate
        {
            get { return _startDate; }
            // Routed through the base's Set, not the entity, so AddConditionalIsDirty is not
            // called here.
            set { Set(() => StartDate, ref _startDate, value); }
        }

        #endregion
    }
}
