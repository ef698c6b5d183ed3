/*
 * Wraps a PayscaleHeaderDetail so views can bind to its ids, end date and the IsCBAAvailable flag.
 * Each property reads through to the entity. Its setter writes only when an entity exists and the
 * value differs, then raises PropertyChanged and calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A payscale header detail, as its views show and edit it.
    /// </summary>
    public class PayscaleHeaderDetailViewModel : BaseEntityWrapper<PayscaleHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// There is no parameterless constructor, so every instance is built from a supplied entity
        /// and navigation context; the entity is passed to the base as given.
        /// </summary>
        public PayscaleHeaderDetailViewModel(PayscaleHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayscaleHeaderDetail.PCMId"/>
        /// </summary>
        public string PCMId
        {
            get { return Entity != null ? Entity.PCMId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PCMId, value))
                {
                    Entity.PCMId = value;
                    RaisePropertyChanged(() => PCMId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayscaleHeaderDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // Returns null both when the entity has no end date and when there is no entity, so
            // callers cannot tell the two apart here.
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                // Equals on DateTime? treats two nulls as equal, so clearing an already empty end
                // date is ignored, while a change of time of day alone counts as a change.
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayscaleHeaderDetail.IsCBAAvailable"/>
        /// </summary>
        public bool IsCBAAvailable
        {
            get { return Entity != null ? Entity.IsCBAAvailable : default(bool); }
            set
            {
                // Flipping the flag to its current value does nothing; only a real change raises
                // PropertyChanged and dirties the detail.
                if (Entity != null && !Equals(Entity.IsCBAAvailable, value))
                {
                    Entity.IsCBAAvailable = value;
                    RaisePropertyChanged(() => IsCBAAvailable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayscaleHeaderDetail.PayScaleHeaderId"/>
        /// </summary>
        public string PayScaleHeaderId
        {
            get { return Entity != null ? Entity.PayScaleHeaderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleHeaderId, value))
                {
                    Entity.PayScaleHeaderId = value;
                    RaisePropertyChanged(() => PayScaleHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
