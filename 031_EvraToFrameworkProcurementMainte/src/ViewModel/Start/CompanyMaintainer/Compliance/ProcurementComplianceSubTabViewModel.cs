/*
 * Wraps a procurement compliance question collection as a tab item. It creates the collection on
 * the first Refresh and points it at the company id passed in. A parameterless constructor serves
 * the designer with a design-time context and a sample collection, and Cleanup releases the
 * collection.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Compliance
{
    public class ProcurementComplianceSubTabViewModel: TabItemViewModel<string>
    {
        #region member variables
        private ProcurementCompanyComplianceCollectionViewModel _procurementQuestionCollection;
        #endregion

        #region public properties
        public ProcurementCompanyComplianceCollectionViewModel ProcurementQuestionCollection
        {
            get
            {
                return _procurementQuestionCollection;
            }
            set
            {
                Set(() => ProcurementQuestionCollection, ref _procurementQuestionCollection, value);
            }
        }
        #endregion

        #region public constructor
        public ProcurementComplianceSubTabViewModel(INavigationContext context) : base(context, "PROCUREMENT", false)
        { }
        /// <summary>
        /// A collection is created here only in design mode, through the parameterless collection
        /// constructor; at run time the collection waits for Refresh.
        /// </summary>
        public ProcurementComplianceSubTabViewModel() : base(NavigationContext.DesignContext(), "PROCUREMENT", false)
        {
            if(IsInDesignMode)
            {
                ProcurementQuestionCollection = new ProcurementCompanyComplianceCollectionViewModel();
            }
        }
        #endregion

        #region public methods
        public override void Refresh(string parameter)
        {
            // Lazy creation keeps one collection across refreshes; later calls only change its
            // company id and reload.
            if(_procurementQuestionCollection == null)
            {
                ProcurementQuestionCollection = new ProcurementCompanyComplianceCollectionViewModel(NavigationContext);
            }
            if(ProcurementQuestionCollection != null)
            {
                // The tab refresh parameter is taken as the company id, so the collection reloads
                // for whatever id the caller passes, including null.
                ProcurementQuestionCollection.CompanyId = parameter;
                ProcurementQuestionCollection.Refresh();
            }
        }
        public override void Cleanup()
        {
            if(_procurementQuestionCollection != null)
            {
                // Cleaned before being dropped, so a later Refresh would create a new collection.
                _procurementQuestionCollection.Cleanup();
                _procurementQuestionCollection = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
