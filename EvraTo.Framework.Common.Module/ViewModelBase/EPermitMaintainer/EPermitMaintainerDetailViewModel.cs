using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer
{
    /// <summary>
    /// An e permit maintainer detail, as its views show and edit it.
    /// </summary>
    public class EPermitMaintainerDetailViewModel : BaseEntityWrapper<EPermitMaintainerDetail>
    {
        #region Constructors

        public EPermitMaintainerDetailViewModel(EPermitMaintainerDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EPermitMaintainerDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EPermitMaintainerDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EPermitMaintainerDetail.Version"/>
        /// </summary>
        public string Version
        {
            get { return Entity?.Version; }
            set
            {
                if (Entity != null && !Equals(Entity.Version, value))
                {
                    Entity.Version = value;
                    RaisePropertyChanged(() => Version);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EPermitMaintainerDetail.EpmId"/>
        /// </summary>
        public string EpmId
        {
            get { return Entity?.EpmId; }
            set
            {
                if (Entity != null && !Equals(Entity.EpmId, value))
                {
                    Entity.EpmId = value;
                    RaisePropertyChanged(() => EpmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EPermitMaintainerDetail.EpmName"/>
        /// </summary>
        public string EpmName
        {
            get { return Entity?.EpmName; }
            set
            {
                if (Entity != null && !Equals(Entity.EpmName, value))
                {
                    Entity.EpmName = value;
                    RaisePropertyChanged(() => EpmName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EPermitMaintainerDetail.LatestVersionEpmId"/>
        /// </summary>
        public string LatestVersionEpmId
        {
            get { return Entity != null ? Entity.LatestVersionEpmId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LatestVersionEpmId, value))
                {
                    Entity.LatestVersionEpmId = value;
                    RaisePropertyChanged(() => LatestVersionEpmId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isInViewMode;
        /// <summary>
        /// True when the permit is only viewed.
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }
        #endregion

        /// <summary>
        /// Whether the permit links the other permit with the given id.
        /// </summary>
        public bool HasOtherPermit(string epmParentId)
        {
            return Entity?.OtherPermits != null && Entity.OtherPermits.Exists(x => x.EpmParentId == epmParentId && !x.MmaDeleted);
        }

        /// <summary>
        /// Takes the selected other permits for the save: links no longer selected are marked
        /// deleted, newly selected ones are added.
        /// </summary>
        public void SetOtherPermitsForSave(List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> permits)
        {
            if (Entity == null)
            {
                return;
            }

            if (Entity.OtherPermits == null)
            {
                Entity.OtherPermits = new List<EPermitOtherPermitsResponse>();
            }

            List<string> selectedIds = permits != null ? permits.ConvertAll(x => x.Identifier) : new List<string>();
            Entity.OtherPermits.ForEach(x => x.MmaDeleted = !selectedIds.Contains(x.EpmParentId));
            if (permits != null)
            {
                permits.FindAll(x => !Entity.OtherPermits.Exists(y => y.EpmParentId == x.Identifier))
                    .ForEach(x => Entity.OtherPermits.Add(new EPermitOtherPermitsResponse { EpmParentId = x.Identifier, EpmParentName = x.Description, MmaSourceId = EpmId }));
            }
            AddConditionalIsDirty();
        }

        private System.Action _externalChanges;
        /// <summary>
        /// Raised after any value of the permit changes, so the hosting dialog can re-evaluate its commands.
        /// </summary>
        public System.Action ExternalChanges
        {
            get { return _externalChanges; }
            set
            {
                PropertyChanged -= RaiseExternalChanges;
                _externalChanges = value;
                if (value != null)
                {
                    PropertyChanged += RaiseExternalChanges;
                }
            }
        }

        private void RaiseExternalChanges(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            _externalChanges?.Invoke();
        }

        private bool _isEnablePermitWithCOWSections;
        /// <summary>
        /// True when the global settings let permits carry COW sections.
        /// </summary>
        public bool IsEnablePermitWithCOWSections
        {
            get { return _isEnablePermitWithCOWSections; }
            set { Set(() => IsEnablePermitWithCOWSections, ref _isEnablePermitWithCOWSections, value); }
        }

        private bool _isVersionMode;
        /// <summary>
        /// True when the permit is edited as a version of its template.
        /// </summary>
        public bool IsVersionMode
        {
            get { return _isVersionMode; }
            set { Set(() => IsVersionMode, ref _isVersionMode, value); }
        }

        private SpecialisedObservableCollection<EPermitSectionDetail> _sectionList;
        /// <summary>
        /// The permit's sections that are not deleted, in sequence order; the selected one is edited.
        /// </summary>
        public SpecialisedObservableCollection<EPermitSectionDetail> SectionList
        {
            get { return _sectionList; }
            set { Set(() => SectionList, ref _sectionList, value); }
        }

        /// <summary>
        /// Builds <see cref="SectionList"/> from the permit's mapped sections.
        /// </summary>
        public System.Threading.Tasks.Task InitialiseAndRefreshSectionList(System.Threading.CancellationToken token)
        {
            var sections = Entity?.MappedSectionList != null
                ? Entity.MappedSectionList.FindAll(x => !x.IsDeleted).OrderBy(x => x.EspSequenceNo)
                : Enumerable.Empty<EPermitSectionDetail>();
            SectionList = new SpecialisedObservableCollection<EPermitSectionDetail>(NavigationContext, sections);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// True when the permit itself has unsaved changes.
        /// </summary>
        public bool CheckIsDirty()
        {
            return IsDirty;
        }

        /// <summary>
        /// Takes the section list for the save: the listed sections, then the deleted ones.
        /// </summary>
        public void SetSave()
        {
            if (Entity != null && SectionList != null)
            {
                var deleted = Entity.MappedSectionList != null ? Entity.MappedSectionList.FindAll(x => x.IsDeleted) : new List<EPermitSectionDetail>();
                Entity.MappedSectionList = SectionList.Concat(deleted).ToList();
            }
        }
    }
}
