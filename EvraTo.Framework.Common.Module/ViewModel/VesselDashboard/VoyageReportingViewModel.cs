/*
 * Wraps a VoyageReporting entity for binding. Each property reads the matching entity field; a
 * setter that gets a changed value writes it to the entity, raises the property change and then
 * calls AddConditionalIsDirty, in that order. Every property copes with a missing Entity: it
 * returns the type's default and ignores writes. VesselId is the only value held outside the
 * entity. It is fixed at construction and cannot be changed afterwards.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// A voyage reporting, as its views show and edit it.
    /// </summary>
    public class VoyageReportingViewModel : BaseEntityWrapper<VoyageReporting>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity to the base with a fixed false as the third argument and forwards the
        /// two flags, which both default to true when a caller leaves them out.
        /// </summary>
        public VoyageReportingViewModel(VoyageReporting entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The voyage reporting of the vessel of that id.
        /// </summary>
        public VoyageReportingViewModel(VoyageReporting entity, INavigationContext navigationContext, string vesselId)
            : this(entity, navigationContext)
        {
            // VesselId is kept only on the view model and is never copied to Entity.VES_ID, so
            // VesselId and VES_ID can differ. Being get-only, it can be set only in this
            // constructor.
            VesselId = vesselId;
        }

        /// <summary>
        /// Passes no entity to the base. While Entity is null, the checks in every property make
        /// getters return defaults and setters do nothing.
        /// </summary>
        public VoyageReportingViewModel()
        {
        }

        #endregion

        /// <summary>
        /// The vessel the voyage reporting is for.
        /// </summary>
        public string VesselId { get; }

        /// <summary>
        /// <see cref="VoyageReporting.POS_ID"/>
        /// </summary>
        public string POS_ID
        {
            // With no entity wrapped, this returns null instead of throwing.
            get { return Entity != null ? Entity.POS_ID : default(string); }
            set
            {
                // object.Equals compares strings by value and case-sensitively, and it treats null
                // and "" as different. So going from null to "" counts as a change, while writing
                // "A1" over "A1" returns at once.
                if (Entity != null && !Equals(Entity.POS_ID, value))
                {
                    Entity.POS_ID = value;
                    RaisePropertyChanged(() => POS_ID);
                    // This runs only for a real change and only after the entity holds the new
                    // value and bindings have been told. Writing back the same value never reaches
                    // it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReporting.PLA_ID"/>
        /// </summary>
        public string PLA_ID
        {
            get { return Entity != null ? Entity.PLA_ID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PLA_ID, value))
                {
                    Entity.PLA_ID = value;
                    RaisePropertyChanged(() => PLA_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReporting.VES_ID"/>
        /// </summary>
        public string VES_ID
        {
            get { return Entity != null ? Entity.VES_ID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VES_ID, value))
                {
                    Entity.VES_ID = value;
                    RaisePropertyChanged(() => VES_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReporting.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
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
        /// <see cref="VoyageReporting.VesselBuiltDate"/>
        /// </summary>
        public DateTime? VesselBuiltDate
        {
            // The default for the nullable date is null, the same value an entity with no built
            // date gives. Bindings cannot tell a missing entity from an empty date.
            get { return Entity != null ? Entity.VesselBuiltDate : default(DateTime?); }
            set
            {
                // Two nulls compare equal, so clearing an already empty date raises nothing. A
                // date and null always compare different.
                if (Entity != null && !Equals(Entity.VesselBuiltDate, value))
                {
                    Entity.VesselBuiltDate = value;
                    RaisePropertyChanged(() => VesselBuiltDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReporting.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                // The two dates are set independently. Nothing here checks that FromDate comes
                // before ToDate.
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReporting.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                // ToDate is compared and written on its own, so setting it never raises a change
                // for FromDate.
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReporting.AwtVesselConfirmationCount"/>
        /// </summary>
        public int AwtVesselConfirmationCount
        {
            // With no entity, this returns 0, which reads the same as a real count of zero.
            get { return Entity != null ? Entity.AwtVesselConfirmationCount : default(int); }
            set
            {
                // Both ints are boxed and compared by value. Setting 3 over 3 returns early;
                // setting 3 over 2 writes the entity, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AwtVesselConfirmationCount, value))
                {
                    Entity.AwtVesselConfirmationCount = value;
                    RaisePropertyChanged(() => AwtVesselConfirmationCount);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
