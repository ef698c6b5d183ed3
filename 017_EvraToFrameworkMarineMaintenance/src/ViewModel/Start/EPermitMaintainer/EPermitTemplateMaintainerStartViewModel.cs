/*
 * Hosts the e-permit template list: each refresh creates the template collection view model if it
 * does not exist yet and then tells it to reload, and Cleanup releases it.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer
{
    public class EPermitTemplateMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region Private Members

        private EPermitTemplateCollectionViewModel _ePermitTemplateList;
        public EPermitTemplateCollectionViewModel EPermitTemplateList
        {
            get { return _ePermitTemplateList; }
            set { Set(() => EPermitTemplateList, ref _ePermitTemplateList, value); }
        }
        #endregion
        #region Public Members
        public EPermitTemplateMaintainerStartViewModel() : base("E-Permit", "E-Permit", new ResourceIcon(Constant.EditPDFGeometry))
        {

        }

        /// <summary>
        /// Creation comes before the refresh call, so the first refresh both builds the collection
        /// and loads it.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            InitialiseEPermitTemplateCollection();
            RefreshEPermitTemplateCollection();
        }

        /// <summary>
        /// Only created when the field is null, so later refreshes reuse the same collection
        /// instance.
        /// </summary>
        private void InitialiseEPermitTemplateCollection()
        {
            if (_ePermitTemplateList == null)
            {
                EPermitTemplateList = new EPermitTemplateCollectionViewModel(NavigationContext);
            }
        }

        private void RefreshEPermitTemplateCollection()
        {
            if (_ePermitTemplateList != null)
            {
                _ePermitTemplateList.Refresh();
            }
        }

        #endregion
        #region Exposed Members
        /// <summary>
        /// The collection is cleaned up before the base cleanup, and the field is cleared so a
        /// later Refresh would build a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (_ePermitTemplateList != null)
            {
                _ePermitTemplateList.Cleanup();
                _ePermitTemplateList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
