/*
 * Appraisal preview view model that adds no members: each constructor passes its arguments
 * unchanged to the matching CrewAppraisalPreviewViewModel constructor. All behaviour, including
 * the effect of isStartMarkingDirty, therefore comes from the base class.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class GenericCrewAppraisalPreviewViewModel : CrewAppraisalPreviewViewModel
    {
        public GenericCrewAppraisalPreviewViewModel() : base()
        {
        }
        public GenericCrewAppraisalPreviewViewModel(INavigationContext context) : base(context)
        {
        }

        public GenericCrewAppraisalPreviewViewModel(CrewAppraisalPreview entity, INavigationContext context) : base(entity, context)
        {

        }

        public GenericCrewAppraisalPreviewViewModel(INavigationContext context, bool isStartMarkingDirty) : base(context, isStartMarkingDirty)
        {

        }

        public GenericCrewAppraisalPreviewViewModel(CrewAppraisalPreview entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, isStartMarkingDirty)
        {
        }
    }
}
