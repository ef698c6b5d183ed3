/*
 * Wraps ElectronicPaymentsMergeXMLResponse for views and exposes CoyId, PayRunNumber and EpxId.
 * Getters read the wrapped entity, and setters write through to it. A setter raises a change
 * notice and calls AddConditionalIsDirty only when the value changes.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An electronic payments merge XML response, as its views show and edit it.
    /// </summary>
    public class ElectronicPaymentsMergeXMLResponseViewModel : BaseEntityWrapper<ElectronicPaymentsMergeXMLResponse>
    {
        #region Constructors

        /// <summary>
        /// Builds the wrapper with no entity passed. While Entity is null, the properties read null
        /// and drop writes.
        /// </summary>
        public ElectronicPaymentsMergeXMLResponseViewModel()
        {
        }

        /// <summary>
        /// Passes false for the base's third flag; the other two options come from the caller.
        /// </summary>
        public ElectronicPaymentsMergeXMLResponseViewModel(ElectronicPaymentsMergeXMLResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ElectronicPaymentsMergeXMLResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // The null-conditional read yields null when there is no entity, the same result as
            // the ternary form used for EpxId.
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
        /// <see cref="ElectronicPaymentsMergeXMLResponse.PayRunNumber"/>
        /// </summary>
        public string PayRunNumber
        {
            get { return Entity?.PayRunNumber; }
            set
            {
                // A null Entity or an unchanged run number, compared as text, leaves everything as
                // it was. Only a new value notifies and marks dirty.
                if (Entity != null && !Equals(Entity.PayRunNumber, value))
                {
                    Entity.PayRunNumber = value;
                    RaisePropertyChanged(() => PayRunNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ElectronicPaymentsMergeXMLResponse.EpxId"/>
        /// </summary>
        public string EpxId
        {
            get { return Entity != null ? Entity.EpxId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EpxId, value))
                {
                    Entity.EpxId = value;
                    RaisePropertyChanged(() => EpxId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
