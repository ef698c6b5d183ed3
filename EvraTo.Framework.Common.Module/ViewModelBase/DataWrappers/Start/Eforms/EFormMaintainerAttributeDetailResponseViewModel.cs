/*
 * Exposes one e-form attribute detail (a bit value, two ids, VlkIdAttribute, a sort order and an
 * attribute name) as bindable properties over the wrapped response. Each setter ignores a missing
 * entity and an unchanged value. Otherwise it updates the entity, raises the change notification
 * and calls AddConditionalIsDirty. The only constructor takes a supplied response and passes false
 * as the third base argument.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.DataWrappers.Start.Eforms
{
    /// <summary>
    /// An e form maintainer attribute detail response, as its views show and edit it.
    /// </summary>
    public class EFormMaintainerAttributeDetailResponseViewModel : BaseEntityWrapper<EFormMaintainerAttributeDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// There is no parameterless or new-record constructor, so an instance always wraps the
        /// response the caller passes, with the dirty-marking and delete-confirmation options
        /// forwarded.
        /// </summary>
        public EFormMaintainerAttributeDetailResponseViewModel(EFormMaintainerAttributeDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EFormMaintainerAttributeDetailResponse.EtaAttributeValueBit"/>
        /// </summary>
        public bool EtaAttributeValueBit
        {
            // Reads false with no entity, the same as a stored false bit.
            get { return Entity != null ? Entity.EtaAttributeValueBit : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.EtaAttributeValueBit, value))
                {
                    Entity.EtaAttributeValueBit = value;
                    RaisePropertyChanged(() => EtaAttributeValueBit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EFormMaintainerAttributeDetailResponse.EtaId"/>
        /// </summary>
        public string EtaId
        {
            get { return Entity?.EtaId; }
            set
            {
                // EtaId and EtpId are separate strings; the setter for one never touches the
                // other.
                if (Entity != null && !Equals(Entity.EtaId, value))
                {
                    Entity.EtaId = value;
                    RaisePropertyChanged(() => EtaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EFormMaintainerAttributeDetailResponse.EtpId"/>
        /// </summary>
        public string EtpId
        {
            get { return Entity?.EtpId; }
            set
            {
                if (Entity != null && !Equals(Entity.EtpId, value))
                {
                    Entity.EtpId = value;
                    RaisePropertyChanged(() => EtpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EFormMaintainerAttributeDetailResponse.VlkIdAttribute"/>
        /// </summary>
        public string VlkIdAttribute
        {
            get { return Entity != null ? Entity.VlkIdAttribute : default(string); }
            set
            {
                // Null and an empty string differ under Equals, so changing a null value to empty
                // is written and flagged.
                if (Entity != null && !Equals(Entity.VlkIdAttribute, value))
                {
                    Entity.VlkIdAttribute = value;
                    RaisePropertyChanged(() => VlkIdAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EFormMaintainerAttributeDetailResponse.VlkSortOrder"/>
        /// </summary>
        public int VlkSortOrder
        {
            // Reads 0 when there is no entity, which cannot be told apart from a stored sort order
            // of 0.
            get { return Entity != null ? Entity.VlkSortOrder : default(int); }
            set
            {
                // Equals compares the boxed ints, so setting 3 over 3 is skipped, while 4 over 3
                // stores 4, notifies and calls AddConditionalIsDirty. No range is enforced, so
                // negative orders are accepted.
                if (Entity != null && !Equals(Entity.VlkSortOrder, value))
                {
                    Entity.VlkSortOrder = value;
                    RaisePropertyChanged(() => VlkSortOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EFormMaintainerAttributeDetailResponse.VlkAttributeName"/>
        /// </summary>
        public string VlkAttributeName
        {
            get { return Entity != null ? Entity.VlkAttributeName : default(string); }
            set
            {
                // Ordinal, case-sensitive comparison: renaming "Colour" to "colour" counts as a
                // change.
                if (Entity != null && !Equals(Entity.VlkAttributeName, value))
                {
                    Entity.VlkAttributeName = value;
                    RaisePropertyChanged(() => VlkAttributeName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
