/*
 * Holds a title's evidence type and guidance text as two bindable strings. Each setter goes
 * through the base Set helper, so bound views can follow changes.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data
{
    public class TitleAdditionalDetails : BaseViewModel
    {
        #region Fields

        private string _evidenceType;
        private string _guidance;

        #endregion

        #region Properties

        public string EvidenceType
        {
            get { return _evidenceType; }

            set { Set(() => EvidenceType, ref _evidenceType, value); }
        }

        public string Guidance
        {
            get { return _guidance; }

            set { Set(() => Guidance, ref _guidance, value); }
        }

        #endregion

        #region Constructor

        public TitleAdditionalDetails()
        {
        }
        #endregion

    }
}
