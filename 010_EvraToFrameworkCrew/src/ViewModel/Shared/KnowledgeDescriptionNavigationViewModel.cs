/*
 * Holds the appraisal section passed in on refresh so the dialog can bind to it, and drops that
 * reference when the dialog is cleaned up.
 */
using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    /// <summary>
    /// Dialog showing the knowledge and skills an appraisal section describes.
    /// </summary>
    public class KnowledgeDescriptionNavigationViewModel : BaseNavigationViewModel
    {
        private AppraisalItemSectionsResponse _sectionDetail;
        public AppraisalItemSectionsResponse SectionDetail
        {
            get { return _sectionDetail; }
            set { Set(() => SectionDetail, ref _sectionDetail, value); }
        }

        public KnowledgeDescriptionNavigationViewModel() : base("Knowledge & Skills", "Knowledge & Skills", null)
        {
        }

        /// <summary>
        /// The parameter is the appraisal section.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // A parameter of any other type, or null, sets SectionDetail to null through the as
            // cast, so the dialog then shows no section.
            SectionDetail = parameter as AppraisalItemSectionsResponse;
        }

        public override void Cleanup()
        {
            SectionDetail = null;
            base.Cleanup();
        }
    }
}
