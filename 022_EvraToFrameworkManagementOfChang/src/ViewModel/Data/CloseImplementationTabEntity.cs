/*
 * Holds the list of question rows for a close-implementation tab; replacing the whole collection
 * goes through Set, so a bound view is told of the new list.
 */
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class CloseImplementationTabEntity : BaseViewModel
    {
        public SpecialisedObservableCollection<QuestionsCollectionViewModel> QuestionList
        {
            get { return _questionList; }
            set { Set(() => QuestionList, ref _questionList, value); }
        }
        private SpecialisedObservableCollection<QuestionsCollectionViewModel> _questionList;

    }
}
