/*
 * Bindable options for an Excel export, with two flags saying whether vessel certificates and PMS
 * certificates go into the output; each flag raises a change notification through Set only when
 * its value changes.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Data
{
    public class ExportToExcelParameters : BaseViewModel
    {
        private bool _includeVesselCertificates;
        private bool _includePMSCertificates;

        public bool IncludeVesselCertificates
        {
            get { return _includeVesselCertificates; }
            set { Set(() => IncludeVesselCertificates, ref _includeVesselCertificates, value); }
        }

        public bool IncludePMSCertificates
        {
            get { return _includePMSCertificates; }
            set { Set(() => IncludePMSCertificates, ref _includePMSCertificates, value); }
        }
    }
}
