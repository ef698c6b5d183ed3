using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance.AlertMaintainer
{
    /// <summary>
    /// An alert acknowledgement rank response, as its views show and edit it.
    /// </summary>
    public class AlertAcknowledgementRankResponseViewModel : BaseEntityWrapper<AlertAcknowledgementRankResponse>
    {
        #region Constructors

        public AlertAcknowledgementRankResponseViewModel(AlertAcknowledgementRankResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AlertAcknowledgementRankResponse.RnkId"/>
        /// </summary>
        public string RnkId
        {
            get { return Entity != null ? Entity.RnkId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RnkId, value))
                {
                    Entity.RnkId = value;
                    RaisePropertyChanged(() => RnkId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
