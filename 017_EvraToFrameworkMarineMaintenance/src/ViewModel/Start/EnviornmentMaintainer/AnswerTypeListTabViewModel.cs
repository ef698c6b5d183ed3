/*
 * A tab that shows answer types in an AnswerTypeListEntityCollection. Refresh replaces the
 * collection with a new one bound to the current navigation context and tells it to load. Cleanup
 * releases that collection. The parameterless constructor fills two sample rows for the designer.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    public class AnswerTypeListTabViewModel : TabItemViewModel
    {
        #region Fields      

        private AnswerTypeListEntityCollection _answerTypeList;

        #endregion

        #region Properties

        public AnswerTypeListEntityCollection AnswerTypeList
        {
            get { return _answerTypeList; }
            set { Set(() => AnswerTypeList, ref _answerTypeList, value); }
        }

        #endregion

        #region Construction
        /// <summary>
        /// Runtime constructor. The collection stays null until Refresh is called.
        /// </summary>
        public AnswerTypeListTabViewModel(INavigationContext context)
            : base(context, "ANSWER TYPE", true, false)
        {
        }

        public AnswerTypeListTabViewModel()
            : base(DefaultNavigationContext.DesignContext(), "ANSWER TYPE", true, false)
        {
            // Sample rows are added only in design mode. Otherwise the designer-context instance
            // has an empty tab.
            if (IsInDesignMode)
            {
                var answerTypeAnswerCollection = new AnswerTypeListEntityCollection(DefaultNavigationContext.DesignContext());

                answerTypeAnswerCollection.Add(new EnvironmentAnswerTypeResponseViewModel(DefaultNavigationContext.DesignContext()) { AnswerTypeName = "Text", Description = "Text",  MappedAdditionalDetailsCount = 5 });
                answerTypeAnswerCollection.Add(new EnvironmentAnswerTypeResponseViewModel(DefaultNavigationContext.DesignContext()) { AnswerTypeName = "Numeric", Description = "Numeric",  MappedAdditionalDetailsCount = 11 });

                AnswerTypeList = answerTypeAnswerCollection;
            }
        }
        #endregion

        #region Methods
        public override void Refresh(object parameter)
        {
            // Each refresh builds a fresh collection for the current NavigationContext instead of
            // reloading the old one.
            AnswerTypeList = new AnswerTypeListEntityCollection(NavigationContext);
            AnswerTypeList.Refresh();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Cleans up the collection before clearing the reference, then runs the base cleanup.
            if (AnswerTypeList != null)
            {
                AnswerTypeList.Cleanup();
                AnswerTypeList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
