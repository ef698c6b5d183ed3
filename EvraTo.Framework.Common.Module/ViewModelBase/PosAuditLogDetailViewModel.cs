/*
 * Presents four fields of a PosAuditLogDetail to bound views. Each getter reads the wrapped entity
 * and falls back to the type's default when there is none. Each setter writes only a differing
 * value to the entity, then raises the property's change notification and calls
 * AddConditionalIsDirty, in that order, so listeners read the new value through the getter.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pos audit log detail, as its views show and edit it.
    /// </summary>
    public class PosAuditLogDetailViewModel : BaseEntityWrapper<PosAuditLogDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument, along with the dirty-marking and
        /// delete-confirmation flags, which both default to true.
        /// </summary>
        public PosAuditLogDetailViewModel(PosAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes the base's parameterless constructor, so no entity or navigation context is
        /// supplied here.
        /// </summary>
        public PosAuditLogDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosAuditLogDetail.CrwId"/>
        /// </summary>
        public string CrwId
        {
            get { return Entity != null ? Entity.CrwId : default(string); }
            set
            {
                // String Equals is ordinal and case-sensitive, so "ab" over "AB" counts as a
                // change and is written and marked.
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosAuditLogDetail.CrwIdTp"/>
        /// </summary>
        public string CrwIdTp
        {
            get { return Entity != null ? Entity.CrwIdTp : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrwIdTp, value))
                {
                    Entity.CrwIdTp = value;
                    RaisePropertyChanged(() => CrwIdTp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosAuditLogDetail.LogDateUTC"/>
        /// </summary>
        public DateTime LogDateUTC
        {
            // The property is non-nullable, so with no Entity this reads DateTime.MinValue rather
            // than null.
            get { return Entity != null ? Entity.LogDateUTC : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so the same ticks with a different Kind
                // count as unchanged, and the entity keeps its old Kind.
                if (Entity != null && !Equals(Entity.LogDateUTC, value))
                {
                    Entity.LogDateUTC = value;
                    RaisePropertyChanged(() => LogDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosAuditLogDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
