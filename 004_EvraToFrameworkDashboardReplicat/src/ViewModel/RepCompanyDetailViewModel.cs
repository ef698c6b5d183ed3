using System.Collections.Generic;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    /// <summary>
    /// One office of the office tree of the replication dashboard's side filter. The root node
    /// (IsMainNode) only groups the offices under it and has no company of its own.
    /// </summary>
    public class RepCompanyDetailViewModel : BaseEntityWrapper<RepCompanyDetail>
    {
        #region Fields

        private bool _isMainNode;
        private SpecialisedObservableCollection<RepCompanyDetailViewModel> _children;

        #endregion

        #region Constructors

        public RepCompanyDetailViewModel(RepCompanyDetail entity, INavigationContext navigationContext, bool isNew)
            : base(entity, navigationContext, isNew)
        {
        }

        /// <summary>
        /// A node with the offices under it.
        /// </summary>
        public RepCompanyDetailViewModel(RepCompanyDetail entity, INavigationContext navigationContext, IEnumerable<RepCompanyDetailViewModel> children)
            : this(entity, navigationContext, false)
        {
            _children = new SpecialisedObservableCollection<RepCompanyDetailViewModel>();
            _children.AddRange(children);
        }

        public RepCompanyDetailViewModel()
        {
        }

        #endregion

        #region Properties

        public string CompanyId => Entity?.CompanyId;

        public string CompanyName => Entity?.CompanyName;

        public bool IsMainNode
        {
            get { return _isMainNode; }
            set { Set(() => IsMainNode, ref _isMainNode, value); }
        }

        public SpecialisedObservableCollection<RepCompanyDetailViewModel> Children => _children;

        #endregion

        public override void Cleanup()
        {
            if (_children != null)
            {
                _children.Cleanup();
                _children = null;
            }
            base.Cleanup();
        }
    }
}
