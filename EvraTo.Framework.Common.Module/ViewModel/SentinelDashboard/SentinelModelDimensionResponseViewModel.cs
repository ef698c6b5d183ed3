using System.Linq;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// A dimension (category) of the sentinel model, with its child dimensions.
    /// </summary>
    public class SentinelModelDimensionResponseViewModel : BaseWrapper<SentinelModelDimensionResponse>
    {
        #region Constructors

        public SentinelModelDimensionResponseViewModel()
            : base(new SentinelModelDimensionResponse())
        {
        }

        /// <summary>
        /// The child dimensions of the entity become view models that know this one as their
        /// parent.
        /// </summary>
        public SentinelModelDimensionResponseViewModel(SentinelModelDimensionResponse entity, INavigationContext context)
            : base(entity, context)
        {
            _childModelDimensions = new SpecialisedObservableCollection<SentinelModelDimensionResponseViewModel>(context);
            if (entity != null && entity.ChildModelDimensions != null)
            {
                _childModelDimensions.AddRange(entity.ChildModelDimensions.Select(x =>
                    new SentinelModelDimensionResponseViewModel(x, context) { ParentModelDimension = this }));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SentinelModelDimensionResponse.ModelDimensionId"/>
        /// </summary>
        public string ModelDimensionId
        {
            get { return Entity == null ? default(string) : Entity.ModelDimensionId; }
            set { if (Entity != null) { Entity.ModelDimensionId = value; RaisePropertyChanged(() => ModelDimensionId); } }
        }

        /// <summary>
        /// <see cref="SentinelModelDimensionResponse.ModelDimensionName"/>
        /// </summary>
        public string ModelDimensionName
        {
            get { return Entity == null ? default(string) : Entity.ModelDimensionName; }
            set { if (Entity != null) { Entity.ModelDimensionName = value; RaisePropertyChanged(() => ModelDimensionName); } }
        }

        /// <summary>
        /// <see cref="SentinelModelDimensionResponse.ModelDimensionParent"/>
        /// </summary>
        public string ModelDimensionParent
        {
            get { return Entity == null ? default(string) : Entity.ModelDimensionParent; }
            set { if (Entity != null) { Entity.ModelDimensionParent = value; RaisePropertyChanged(() => ModelDimensionParent); } }
        }

        /// <summary>
        /// <see cref="SentinelModelDimensionResponse.ModelDimensionLevel"/>
        /// </summary>
        public int? ModelDimensionLevel
        {
            get { return Entity == null ? default(int?) : Entity.ModelDimensionLevel; }
            set { if (Entity != null) { Entity.ModelDimensionLevel = value; RaisePropertyChanged(() => ModelDimensionLevel); } }
        }

        /// <summary>
        /// <see cref="SentinelModelDimensionResponse.IsOverride"/>
        /// </summary>
        public bool IsOverride
        {
            get { return Entity == null ? default(bool) : Entity.IsOverride; }
            set { if (Entity != null) { Entity.IsOverride = value; RaisePropertyChanged(() => IsOverride); } }
        }

        private SpecialisedObservableCollection<SentinelModelDimensionResponseViewModel> _childModelDimensions;

        /// <summary>
        /// The dimensions under this one in the dimension tree.
        /// </summary>
        public SpecialisedObservableCollection<SentinelModelDimensionResponseViewModel> ChildModelDimensions
        {
            get { return _childModelDimensions; }
        }

        private SentinelModelDimensionResponseViewModel _parentModelDimension;

        /// <summary>
        /// The dimension this one sits under; null for a top dimension.
        /// </summary>
        public SentinelModelDimensionResponseViewModel ParentModelDimension
        {
            get { return _parentModelDimension; }
            set { Set(() => ParentModelDimension, ref _parentModelDimension, value); }
        }

        private bool _isExpanded;

        /// <summary>
        /// Whether the dimension is open in the dimension tree.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        #endregion
    }
}
