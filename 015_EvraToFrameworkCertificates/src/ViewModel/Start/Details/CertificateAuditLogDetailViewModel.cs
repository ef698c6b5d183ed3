/*
 * Holds one audit log entry, together with its certificate code and extended number, for a
 * read-only detail view. Run-time values arrive only through Refresh, as a dictionary with the
 * keys "AuditLogDetails", "CertificateCode" and "ExtendedNumber". Each property is get-only, so
 * Refresh raises the change notifications itself after storing the values. In design mode the
 * constructor fills in sample values so the view has something to show.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class CertificateAuditLogDetailViewModel : BaseNavigationViewModel
    {
        #region members
        private VesselCertificateAuditLogDetail _vesselCertificateAuditLog;
        #endregion

        #region constructor and destructor
        public CertificateAuditLogDetailViewModel() : base("Certificate Audit Detail", "Certificate Audit Detail", null)
        {
            // Sample values are set only in the designer; at run time every field stays at its
            // default until Refresh runs.
            if (IsInDesignMode)
            {
                _vesselCertificateCode = "3.1";
                _vesselCertificateExtendedNumber = 2;

                _vesselCertificateAuditLog = new VesselCertificateAuditLogDetail();

                _vesselCertificateAuditLog.VesselCertificateName = "Load Line Certificate";
                _vesselCertificateAuditLog.Event = "Certificate updated.";
                _vesselCertificateAuditLog.Action = "Remarks updated.";
                _vesselCertificateAuditLog.Remarks = "Document uploaded.";
                _vesselCertificateAuditLog.UpdatedByName = "Sample User";
                _vesselCertificateAuditLog.LogDateLocal = DateTime.Now;
                _vesselCertificateAuditLog.LogDateUTC = DateTime.UtcNow;
            }
        }
        #endregion

        #region properties
        string _vesselCertificateCode;
        public string VesselCertificateCode
        {
            get { return _vesselCertificateCode; }
        }

        int? _vesselCertificateExtendedNumber;
        public int? VesselCertificateExtendedNumber
        {
            get { return _vesselCertificateExtendedNumber; }
        }

        public VesselCertificateAuditLogDetail VesselCertificateAuditLog
        {
            get { return _vesselCertificateAuditLog; }
        }
        #endregion

        #region methods
        protected override void Refresh(object parameter)
        {
            // A parameter of any other type, or null, is ignored and the current values are kept.
            var data = parameter as Dictionary<string, object>;
            if (data != null)
            {
                // These direct casts throw if a key is missing or holds the wrong type;
                // ExtendedNumber may hold null because it is cast to int?.
                _vesselCertificateAuditLog = (VesselCertificateAuditLogDetail)data["AuditLogDetails"];
                _vesselCertificateCode = (string)data["CertificateCode"];
                _vesselCertificateExtendedNumber = (int?)data["ExtendedNumber"];

                // The properties have no setters, so bindings learn of the new values only through
                // these notifications.
                RaisePropertyChanged(() => VesselCertificateAuditLog);
                RaisePropertyChanged(() => VesselCertificateCode);
                RaisePropertyChanged(() => VesselCertificateExtendedNumber);
            }
        }

        public override void Cleanup()
        {
            // Only the log entry is dropped; the code and the extended number keep their values.
            if (_vesselCertificateAuditLog != null)
                _vesselCertificateAuditLog = null;
            base.Cleanup();
        }
        #endregion
    }
}
