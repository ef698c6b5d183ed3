/*
 * Wraps a DrillCampaignMaintainerHeaderDetail entity for views, with each property passing through
 * to the entity field of the same name. Setters write only when an entity exists and the value
 * differs, then raise the change notification and call AddConditionalIsDirty, in that order.
 * Unlike the detail wrapper, Category here is a plain string and there is no parameterless
 * constructor, so every instance is built with a navigation context. ReferenceNumberValue is
 * read-only and chooses between two reference fields of the entity.
 */
using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill campaign maintainer header detail, as its views show and edit it.
    /// </summary>
    public class DrillCampaignMaintainerHeaderDetailViewModel : BaseEntityWrapper<DrillCampaignMaintainerHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument for an existing entity, whereas the new-record
        /// constructor passes true along with a fresh entity.
        /// </summary>
        public DrillCampaignMaintainerHeaderDetailViewModel(DrillCampaignMaintainerHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignMaintainerHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignMaintainerHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignMaintainerHeaderDetail.IntervalValue"/>
        /// </summary>
        public int? IntervalValue
        {
            // Returns null both when there is no entity and when the interval is unset.
            get { return Entity?.IntervalValue; }
            set
            {
                // Boxed int? values compare by value, so 7 assigned over 7 is ignored while 7 over
                // null is a change.
                if (Entity != null && !Equals(Entity.IntervalValue, value))
                {
                    Entity.IntervalValue = value;
                    RaisePropertyChanged(() => IntervalValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerHeaderDetail.Status"/>
        /// </summary>
        public string Status
        {
            get { return Entity?.Status; }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    // Written before the notification, so handlers that read Status see the new
                    // value.
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    // Skipped for equal values, so re-binding the same text leaves the record's
                    // dirty state alone.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerHeaderDetail.Title"/>
        /// </summary>
        public string Title
        {
            get { return Entity?.Title; }
            set
            {
                if (Entity != null && !Equals(Entity.Title, value))
                {
                    Entity.Title = value;
                    RaisePropertyChanged(() => Title);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerHeaderDetail.Group"/>
        /// </summary>
        public string Group
        {
            get { return Entity?.Group; }
            set
            {
                if (Entity != null && !Equals(Entity.Group, value))
                {
                    Entity.Group = value;
                    RaisePropertyChanged(() => Group);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerHeaderDetail.Category"/>
        /// </summary>
        public string Category
        {
            get { return Entity?.Category; }
            set
            {
                // String Equals is ordinal, so "Fire" and "fire" count as different, and an edit
                // that changes only the case marks the record.
                if (Entity != null && !Equals(Entity.Category, value))
                {
                    Entity.Category = value;
                    RaisePropertyChanged(() => Category);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerHeaderDetail.Subcategory"/>
        /// </summary>
        public string Subcategory
        {
            get { return Entity?.Subcategory; }
            set
            {
                if (Entity != null && !Equals(Entity.Subcategory, value))
                {
                    Entity.Subcategory = value;
                    RaisePropertyChanged(() => Subcategory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerHeaderDetail.Responsibility"/>
        /// </summary>
        public string Responsibility
        {
            get { return Entity?.Responsibility; }
            set
            {
                if (Entity != null && !Equals(Entity.Responsibility, value))
                {
                    Entity.Responsibility = value;
                    RaisePropertyChanged(() => Responsibility);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerHeaderDetail.IntervalTypeShortCode"/>
        /// </summary>
        public string IntervalTypeShortCode
        {
            get { return Entity?.IntervalTypeShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.IntervalTypeShortCode, value))
                {
                    Entity.IntervalTypeShortCode = value;
                    RaisePropertyChanged(() => IntervalTypeShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// The reference number as shown: the campaign's reference when it has one, else the number.
        /// </summary>
        public string ReferenceNumberValue
        {
            // A campaign reference that is null, empty or only spaces falls through to
            // ReferenceNumber's text. For example, " " with ReferenceNumber 42 gives "42", while
            // "C-3" is returned as it is. With no entity, both branches give null without
            // throwing. None of the setters here raise a change for this property, so a view sees
            // a new value only when it reads the property again.
            get { return !string.IsNullOrWhiteSpace(Entity?.CampaignReferenceNumber) ? Entity.CampaignReferenceNumber : Entity?.ReferenceNumber?.ToString(); }
        }
    }
}
