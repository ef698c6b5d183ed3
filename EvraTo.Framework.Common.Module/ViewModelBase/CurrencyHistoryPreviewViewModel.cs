/*
 * Wraps a currency history preview for binding. Its three properties read from the entity and
 * write back only when the value differs, raising a change notice and then marking the wrapper
 * dirty. Without an entity, getters return defaults and setters do nothing.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A currency history preview, as its views show and edit it.
    /// </summary>
    public class CurrencyHistoryPreviewViewModel : BaseEntityWrapper<CurrencyHistoryPreview>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed as given; a null entity makes every setter a no-op.
        /// </summary>
        public CurrencyHistoryPreviewViewModel(CurrencyHistoryPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves setup to the base parameterless constructor.
        /// </summary>
        public CurrencyHistoryPreviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CurrencyHistoryPreview.EffectiveDate"/>
        /// </summary>
        public DateTime? EffectiveDate
        {
            // With no entity this returns null, which cannot be told apart from an unset date.
            get { return Entity != null ? Entity.EffectiveDate : default(DateTime?); }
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
        /// <see cref="CurrencyHistoryPreview.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity != null ? Entity.CurrencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CurrencyHistoryPreview.Rate"/>
        /// </summary>
        public decimal Rate
        {
            // With no entity this returns 0, which looks the same as a real zero rate.
            get { return Entity != null ? Entity.Rate : default(decimal); }
            set
            {
                // Decimal equality compares numeric value, not scale, so writing 1.50 over 1.5
                // counts as no change.
                if (Entity != null && !Equals(Entity.Rate, value))
                {
                    Entity.Rate = value;
                    RaisePropertyChanged(() => Rate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
