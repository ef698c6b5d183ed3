/*
 * Wraps a port call header detail entity for binding. Each property reads through to the entity; a
 * differing value is written, announced with a property notification and followed by
 * AddConditionalIsDirty. With no entity, reads return false or null and writes are dropped. Three
 * constructors cover an existing entity, a new empty entity, and a parameterless form that relies
 * on the base's default.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port call header detail, as its views show and edit it.
    /// </summary>
    public class PortCallHeaderDetailViewModel : BaseEntityWrapper<PortCallHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The base's third flag is false here and true in the new-record
        /// constructor; dirty marking and delete confirmation are left to the caller.
        /// </summary>
        public PortCallHeaderDetailViewModel(PortCallHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty port call header detail; the caller fills it in.
        /// </summary>
        public PortCallHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PortCallHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Chains to the base's parameterless constructor and sets no entity here; the null guards
        /// on every property keep reads and writes from failing if Entity stays null.
        /// </summary>
        public PortCallHeaderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortCallHeaderDetail.EOSP"/>
        /// </summary>
        public DateTime? EOSP
        {
            // default(DateTime?) is null, so a missing entity reads as no date rather than
            // DateTime.MinValue.
            get { return Entity != null ? Entity.EOSP : default(DateTime?); }
            set
            {
                // Equality on two DateTime? values compares ticks only, so 10:00 Utc against 10:00
                // Local with the same ticks counts as no change and raises nothing.
                if (Entity != null && !Equals(Entity.EOSP, value))
                {
                    Entity.EOSP = value;
                    RaisePropertyChanged(() => EOSP);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetail.FaopDate"/>
        /// </summary>
        public DateTime? FaopDate
        {
            get { return Entity != null ? Entity.FaopDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.FaopDate, value))
                {
                    Entity.FaopDate = value;
                    RaisePropertyChanged(() => FaopDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetail.IsNoonReportMandatory"/>
        /// </summary>
        public bool IsNoonReportMandatory
        {
            // A missing entity reads as false, which a binding cannot tell apart from a stored
            // false.
            get { return Entity != null ? Entity.IsNoonReportMandatory : default(bool); }
            set
            {
                // Boxed bool comparison means setting true when it is already true is skipped.
                if (Entity != null && !Equals(Entity.IsNoonReportMandatory, value))
                {
                    Entity.IsNoonReportMandatory = value;
                    RaisePropertyChanged(() => IsNoonReportMandatory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetail.LastUpdatedDate"/>
        /// </summary>
        public DateTime? LastUpdatedDate
        {
            // As with the other dates, null here means either that there is no entity or that no
            // value is stored.
            get { return Entity != null ? Entity.LastUpdatedDate : default(DateTime?); }
            set
            {
                // A write through the view model counts as an edit and goes through
                // AddConditionalIsDirty, just like fields the user types in.
                if (Entity != null && !Equals(Entity.LastUpdatedDate, value))
                {
                    Entity.LastUpdatedDate = value;
                    RaisePropertyChanged(() => LastUpdatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetail.LatestNoonReportDate"/>
        /// </summary>
        public DateTime? LatestNoonReportDate
        {
            get { return Entity != null ? Entity.LatestNoonReportDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LatestNoonReportDate, value))
                {
                    Entity.LatestNoonReportDate = value;
                    RaisePropertyChanged(() => LatestNoonReportDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetail.LatestNoonReportId"/>
        /// </summary>
        public string LatestNoonReportId
        {
            // default(string) is null, so this reads the same whether the entity is missing or
            // just has no id.
            get { return Entity != null ? Entity.LatestNoonReportId : default(string); }
            set
            {
                // Ordinal string equality: an id that differs only in case is a change, and an
                // empty string against null is also a change.
                if (Entity != null && !Equals(Entity.LatestNoonReportId, value))
                {
                    Entity.LatestNoonReportId = value;
                    RaisePropertyChanged(() => LatestNoonReportId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetail.NextNoonReportDate"/>
        /// </summary>
        public DateTime? NextNoonReportDate
        {
            get { return Entity != null ? Entity.NextNoonReportDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.NextNoonReportDate, value))
                {
                    Entity.NextNoonReportDate = value;
                    RaisePropertyChanged(() => NextNoonReportDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetail.EventDateForValidation"/>
        /// </summary>
        public DateTime? EventDateForValidation
        {
            // Stored like any other date; no validation rule in this class reads it.
            get { return Entity != null ? Entity.EventDateForValidation : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EventDateForValidation, value))
                {
                    Entity.EventDateForValidation = value;
                    RaisePropertyChanged(() => EventDateForValidation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetail.MakeNoonDateEditable"/>
        /// </summary>
        public bool MakeNoonDateEditable
        {
            // Read straight from the entity; nothing in this class works it out from the noon
            // report dates.
            get { return Entity != null ? Entity.MakeNoonDateEditable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.MakeNoonDateEditable, value))
                {
                    Entity.MakeNoonDateEditable = value;
                    RaisePropertyChanged(() => MakeNoonDateEditable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallHeaderDetail.LatestRobEventDate"/>
        /// </summary>
        public DateTime? LatestRobEventDate
        {
            // A plain pass-through; setting it leaves the other dates unchanged.
            get { return Entity != null ? Entity.LatestRobEventDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LatestRobEventDate, value))
                {
                    Entity.LatestRobEventDate = value;
                    RaisePropertyChanged(() => LatestRobEventDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
