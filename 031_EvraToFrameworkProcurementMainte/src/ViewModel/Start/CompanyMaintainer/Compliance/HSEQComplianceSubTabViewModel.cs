/*
 * Hosts the HSEQ compliance list as a tab. Refresh creates the collection on first use, passes it
 * the company ID it receives, and reloads it. Cleanup tears the collection down, so the next
 * Refresh starts over with a new one.
 */
using System.Linq.Expressions;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Compliance
{
    public class HSEQComplianceSubTabViewModel : TabItemViewModel<string>
    {
        HSEQCompanyComplianceCollectionViewModel _hseqQuestionCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="HSEQComplianceSubTabViewModel"/> class with dependancy
        /// </summary>
        public HSEQComplianceSubTabViewModel(INavigationContext context) : base(context, "HSEQ", false) { }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public HSEQComplianceSubTabViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "HSEQ", true)
        {
            // Only the designer gets an instance here. At run time Refresh creates the collection
            // on demand.
            if (this.IsInDesignMode)
            {
                this.HseqQuestionCollection = new HSEQCompanyComplianceCollectionViewModel();
            }
        }

        /// <summary>
        /// Gets or sets the hseq quetions.
        /// </summary>
        /// <value>The hseq quetions.</value>
        public HSEQCompanyComplianceCollectionViewModel HseqQuestionCollection
        {
            get { return _hseqQuestionCollection; }
            set
            {
                Set(() => this.HseqQuestionCollection, ref _hseqQuestionCollection, value);
            }
        }

        /// <summary>
        /// Refresh the tab
        /// </summary>
        /// <param name="parameter">The parameter to refresh</param>
        public override void Refresh(string parameter)
        {
            // The collection is created lazily by testing the field. Later refreshes reuse the
            // same instance and change only its CompanyId.
            if (this._hseqQuestionCollection == null)
            {
                this.HseqQuestionCollection = new HSEQCompanyComplianceCollectionViewModel(base.NavigationContext);
            }
            if (this.HseqQuestionCollection != null)
            {
                // CompanyId is assigned before Refresh so that the reload targets the company just
                // passed in.
                this.HseqQuestionCollection.CompanyId = parameter;
                this.HseqQuestionCollection.Refresh();
            }
        }

        /// <summary>
        /// Clean up any bindings.
        /// </summary>
        public override void Cleanup()
        {
            if (this._hseqQuestionCollection != null)
            {
                // The child is cleaned up before base.Cleanup runs. Nulling the field makes the
                // next Refresh build a fresh collection.
                this._hseqQuestionCollection.Cleanup();
                this._hseqQuestionCollection = null;
            }
            base.Cleanup();
        }

    }
}
