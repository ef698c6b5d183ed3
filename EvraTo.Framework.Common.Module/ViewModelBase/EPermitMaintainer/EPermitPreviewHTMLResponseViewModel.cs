using System;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer
{
    /// <summary>
    /// An e permit preview HTML response, as its views show and edit it.
    /// </summary>
    public class EPermitPreviewHTMLResponseViewModel : BaseEntityWrapper<EPermitPreviewHTMLResponse>
    {
        #region Constructors

        public EPermitPreviewHTMLResponseViewModel(EPermitPreviewHTMLResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// Called with the section's EspId when another section is selected.
        /// </summary>
        public Action<string> OnSelectedSectionChanged { get; set; }

        private SpecialisedObservableCollection<EPermitPreviewHTMLSectionDetail> _sectionList;
        /// <summary>
        /// The previewed permit's sections; selecting one raises <see cref="OnSelectedSectionChanged"/>.
        /// </summary>
        public SpecialisedObservableCollection<EPermitPreviewHTMLSectionDetail> SectionList
        {
            get
            {
                return _sectionList ??= new SpecialisedObservableCollection<EPermitPreviewHTMLSectionDetail>(NavigationContext, Entity?.MappedSectionList ?? new List<EPermitPreviewHTMLSectionDetail>())
                {
                    OnSelectedItemChanged = x => OnSelectedSectionChanged?.Invoke(x?.EspId)
                };
            }
        }
    }
}
