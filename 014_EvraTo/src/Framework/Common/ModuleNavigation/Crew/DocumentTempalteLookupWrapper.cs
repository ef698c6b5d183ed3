/*
 * Pairs a document template with a selection flag so the template can appear as a selectable item
 * in a list. Each setter stores its value through the base view model's Set helper, passing a
 * property expression together with the backing field.
 */
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    /// <summary>
    /// Wraper for DocumentTemaplateDetais to add IsSelected.
    /// </summary>
    public class DocumentTempalteLookupWrapper : BaseViewModel
    {
        private bool _isSelected;
        private DocumentTemplateDetails _documentTemplate;
        #region [Properties]
        public bool IsSelected
        {
            get => _isSelected;
            set => Set(() => IsSelected, ref _isSelected, value);
        }
        public DocumentTemplateDetails DocumentTemplate
        {
            get => _documentTemplate;
            set => Set(() => DocumentTemplate, ref _documentTemplate, value);
        }

        #endregion
    }
}
