/*
 * Holds the criteria of a component search for its views: names, numbers, class code, maker,
 * designer and model ids, plus three nullable flags. Each criterion property writes through to the
 * wrapped SearchComponentReq only when there is an entity and the value differs, then announces
 * the change and calls AddConditionalIsDirty. Three lookup view models sit beside the criteria,
 * and nothing in this class copies their choices into MakerId, DesignerId or ModelId. The
 * criticality filter has its own reset and read methods, both routed through IsCritical.
 */
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Shared
{
    /// <summary>
    /// A search component req, as its views show and edit it.
    /// </summary>
    public class SearchComponentReqViewModel : BaseEntityWrapper<SearchComponentReq>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing search request as given, marked as not new; isStartMarkingDirty and
        /// showDeleteConfirmation default to true.
        /// </summary>
        public SearchComponentReqViewModel(SearchComponentReq entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SearchComponentReqViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SearchComponentReq(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Kept in the wrapper rather than the entity, so replacing the lookup leaves MakerId as it
        /// is.
        /// </summary>
        private MakerLookupControlViewModel _makerLookup;
        public MakerLookupControlViewModel MakerLookup
        {
            get { return _makerLookup; }
            set { Set(() => MakerLookup, ref _makerLookup, value); }
        }

        /// <summary>
        /// Like the maker lookup, kept apart from the entity; DesignerId is not updated when it is
        /// replaced.
        /// </summary>
        private DesignerLookupControlViewModel _designerLookup;
        public DesignerLookupControlViewModel DesignerLookup
        {
            get { return _designerLookup; }
            set { Set(() => DesignerLookup, ref _designerLookup, value); }
        }

        /// <summary>
        /// Kept apart from the entity as well; no criterion changes when it is replaced.
        /// </summary>
        private ModelLookupControlViewModel _typeLookup;
        public ModelLookupControlViewModel TypeLookup
        {
            get { return _typeLookup; }
            set { Set(() => TypeLookup, ref _typeLookup, value); }
        }

        /// <summary>
        /// Puts the criticality filter back to its default: no filter.
        /// </summary>
        public void SetDefaultCriticality()
        {
            // Goes through the IsCritical setter, so when the filter is already null or there is
            // no entity, nothing is raised and AddConditionalIsDirty is not called; otherwise the
            // change is announced and it is called.
            IsCritical = null;
        }

        /// <summary>
        /// The criticality filter to send with the search.
        /// </summary>
        public bool? GetCriticality()
        {
            // Returns null both when no criticality filter is set and when there is no entity, so
            // a caller cannot tell these apart; true or false is passed through as stored.
            return IsCritical;
        }

        /// <summary>
        /// <see cref="SearchComponentReq.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                // Ordinal comparison: a name that differs only in letter case is stored and
                // announced as a change.
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchComponentReq.MakerId"/>
        /// </summary>
        public string MakerId
        {
            get { return Entity?.MakerId; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerId, value))
                {
                    Entity.MakerId = value;
                    RaisePropertyChanged(() => MakerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchComponentReq.ClassCode"/>
        /// </summary>
        public string ClassCode
        {
            get { return Entity?.ClassCode; }
            set
            {
                if (Entity != null && !Equals(Entity.ClassCode, value))
                {
                    Entity.ClassCode = value;
                    RaisePropertyChanged(() => ClassCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchComponentReq.AlternateName"/>
        /// </summary>
        public string AlternateName
        {
            get { return Entity?.AlternateName; }
            set
            {
                if (Entity != null && !Equals(Entity.AlternateName, value))
                {
                    Entity.AlternateName = value;
                    RaisePropertyChanged(() => AlternateName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchComponentReq.AlternativeNumber"/>
        /// </summary>
        public string AlternativeNumber
        {
            get { return Entity?.AlternativeNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.AlternativeNumber, value))
                {
                    Entity.AlternativeNumber = value;
                    RaisePropertyChanged(() => AlternativeNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchComponentReq.ModelId"/>
        /// </summary>
        public string ModelId
        {
            get { return Entity?.ModelId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModelId, value))
                {
                    Entity.ModelId = value;
                    RaisePropertyChanged(() => ModelId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchComponentReq.DesignerId"/>
        /// </summary>
        public string DesignerId
        {
            get { return Entity?.DesignerId; }
            set
            {
                if (Entity != null && !Equals(Entity.DesignerId, value))
                {
                    Entity.DesignerId = value;
                    RaisePropertyChanged(() => DesignerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchComponentReq.IsCritical"/>
        /// </summary>
        public bool? IsCritical
        {
            // A null-conditional read of a bool? yields null with no entity, and the flag keeps
            // all three of its states: null, true and false.
            get { return Entity?.IsCritical; }
            set
            {
                // Equals on boxed nullables treats null against null as equal, so setting an
                // already null flag to null does nothing.
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchComponentReq.IsAssigned"/>
        /// </summary>
        public bool? IsAssigned
        {
            get { return Entity?.IsAssigned; }
            set
            {
                // Any move among null, true and false counts as a change and is announced once per
                // set.
                if (Entity != null && !Equals(Entity.IsAssigned, value))
                {
                    Entity.IsAssigned = value;
                    RaisePropertyChanged(() => IsAssigned);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchComponentReq.OnlyWithClassCode"/>
        /// </summary>
        public bool? OnlyWithClassCode
        {
            // Written with an explicit check instead of the null-conditional used by IsCritical
            // and IsAssigned; both give null with no entity.
            get { return Entity != null ? Entity.OnlyWithClassCode : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.OnlyWithClassCode, value))
                {
                    Entity.OnlyWithClassCode = value;
                    RaisePropertyChanged(() => OnlyWithClassCode);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
