/*
 * Holds an evidence type and a guidance text as two bindable strings, each set through the MVVM
 * Light Set helper so that bound views are notified of changes.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    using GalaSoft.MvvmLight;
    using EvraTo.Framework.Common.ViewModel;

    public class TitleAdditionalDetails : BaseViewModel
    {
        private string _evidenceType;

        private string _guidance;

        public string EvidenceType
        {
            get
            {
                return this._evidenceType;
            }

            set
            {
                Set(() => this.EvidenceType, ref this._evidenceType, value);
            }
        }

        public string Guidance
        {
            get
            {
                return this._guidance;
            }

            set
            {
                Set(() => this.Guidance, ref this._guidance, value);
            }
        }
    }
}
