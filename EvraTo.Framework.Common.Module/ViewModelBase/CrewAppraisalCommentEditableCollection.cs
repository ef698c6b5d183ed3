using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The comments under one appraisal comment header.
    /// </summary>
    public class CrewAppraisalCommentEditableCollection : SpecialisedObservableCollection<CrewAppraisalCommentViewModel>
    {
    }
}
