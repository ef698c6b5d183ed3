/*
 * Binds the effective date, rate, currency id and daily-update flag of a wrapped currency preview.
 * Each change is written into the entity, followed by the notification and an
 * AddConditionalIsDirty call. Writes that change nothing, or arrive with no entity, are ignored.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A currency preview, as its views show and edit it.
    /// </summary>
    public class CurrencyPreviewViewModel : BaseEntityWrapper<CurrencyPreview>
    {
        #region Constructors

        public CurrencyPreviewViewModel(CurrencyPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base, so whether Entity is set depends on the base class's
        /// parameterless constructor. While Entity is null, every getter here returns null and
        /// every setter does nothing.
        /// </summary>
        public CurrencyPreviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CurrencyPreview.EffectiveDate"/>
        /// </summary>
        public DateTime? EffectiveDate
        {
            get { return Entity?.EffectiveDate; }
            set
            {
                if (Entity != null && !Equals(Entity.EffectiveDate, value))
                {
                    Entity.EffectiveDate = value;
                    RaisePropertyChanged(() => EffectiveDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyPreview.Rate"/>
        /// </summary>
        public decimal? Rate
        {
            get { return Entity?.Rate; }
            set
            {
                // Decimals compare by value, not by scale. With 1.0 stored, setting 1.00 is
                // treated as unchanged: the entity keeps 1.0, no notification fires and
                // AddConditionalIsDirty is not called.
                if (Entity != null && !Equals(Entity.Rate, value))
                {
                    Entity.Rate = value;
                    RaisePropertyChanged(() => Rate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyPreview.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity != null ? Entity.CurId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyPreview.DailyUpdate"/>
        /// </summary>
        public bool? DailyUpdate
        {
            get { return Entity != null ? Entity.DailyUpdate : default(bool?); }
            set
            {
                // A nullable flag has three states, so going from null to false counts as a
                // change, as does false to null. Only an identical value is skipped.
                if (Entity != null && !Equals(Entity.DailyUpdate, value))
                {
                    Entity.DailyUpdate = value;
                    RaisePropertyChanged(() => DailyUpdate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
