using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report fresh water lube oil, as its views show and edit it.
    /// </summary>
    public class NoonReportFreshWaterLubeOilViewModel : BaseEntityWrapper<NoonReportFreshWaterLubeOil>
    {
        #region Constructors

        public NoonReportFreshWaterLubeOilViewModel(NoonReportFreshWaterLubeOil entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReportFreshWaterLubeOil.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity?.PlaId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                }
            }
        }

        #endregion
    }
}
