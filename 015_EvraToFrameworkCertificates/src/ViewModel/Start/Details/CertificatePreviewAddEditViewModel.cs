/*
 * Wraps one certificate preview for display: it derives a display name, a validity window label, a
 * KPI level and a one-item task list from the entity. It also opens the certificate's stored
 * document on request. The document path comes from the data service's document service, and the
 * file is handed to the operating system to open. Most values are read from Entity each time they
 * are asked for. The label strings and the alternation index are set once, in the constructor.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.IO;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class CertificatePreviewAddEditViewModel : BaseAddEditViewModel<CertificatePreview>
    {
        private string _certificateType;

        private RelayCommand _openDocumentCommand;

        public bool IsParent
        {
            // True when there is no entity or it has no parent certificate id, so a missing entity
            // counts as a parent.
            get { return this.Entity == null || string.IsNullOrWhiteSpace(this.Entity.ParentVesselCertificateId); }
        }

        public int AlternationIndex { get; set; }
        public string CertificateType
        {
            get { return _certificateType; }
            set { this.Set(() => CertificateType, ref _certificateType, value); }
        }

        public KPI KPI
        {
            // Recomputed from Entity on every read through the shared static mapping; this
            // property raises no change notification of its own.
            get { return GetKPIForCertificate(Entity); }
        }
        public bool IsPermanent
        {
            // A certificate counts as permanent when either DateFrom or DateTo is missing; with no
            // entity the result is false.
            get { return this.Entity != null && (!this.Entity.DateFrom.HasValue || !this.Entity.DateTo.HasValue); }
        }

        public string CertificateFullName { get; set; }

        public string CertificateName
        {
            // Name "Safety" with Annotation "Annex" gives "Safety - Annex"; a blank annotation
            // leaves just the name.
            get { return this.Entity != null ? this.Entity.Name + (!string.IsNullOrWhiteSpace(Entity.Annotation) ? " - " + this.Entity.Annotation : "") : null; }
        }

        public string WindowFormattedString { get; set; }

        public List<CertificatePreviewAddEditViewModel> SubCertificates { get; set; }

        public List<CertificateTaskViewModel> Tasks
        {
            // Each read builds a new list holding a fresh task view model, so bindings get new
            // instances rather than a cached one.
            get { return this.Entity == null ? new List<CertificateTaskViewModel>() : new List<CertificateTaskViewModel>() { new CertificateTaskViewModel(this.NavigationContext, this.Entity) }; }
        }

        public RelayCommand OpenDocumentCommand
        {
            // The command is created on first access and reused; CanOpenDocument disables it while
            // Entity is null.
            get { return _openDocumentCommand ?? (_openDocumentCommand = new RelayCommand(OpenDocument, CanOpenDocument)); }
        }


        #region Constructor
        public CertificatePreviewAddEditViewModel(INavigationContext context, CertificatePreview entity, List<CertificatePreview> certificatesList, int alternateIndex)
            : base(context, entity, false)
        {
            if (entity != null)
            {
                CertificateFullName = entity.CertificateNumber + " " + entity.Name;
                // Before 3 and after 0 gives "-3 / -", before 0 and after 2 gives " - / +2", and
                // both zero gives an empty string.
                WindowFormattedString = (entity.WindowBeforeExpiry > 0 || entity.WindowAfterExpiry > 0)
                ? (entity.WindowBeforeExpiry > 0 ? "-" + entity.WindowBeforeExpiry.ToString() : " -") + (entity.WindowAfterExpiry > 0 ? " / +" + entity.WindowAfterExpiry.ToString() : " / -") : "";
            }
            
            AlternationIndex = alternateIndex;
        }
        #endregion


        #region Helper Intern
        private bool CanOpenDocument()
        {
            return this.Entity != null;
        }
        private void OpenDocument()
        {
            // The task is not awaited, so the command returns at once while the download runs on.
            var dowloadingTask = this.GetCloudEntityDocument();
        }
        private async Task GetCloudEntityDocument()
        {
            // The busy indicator is added here and removed in the finally block, so it is cleared
            // even when the download throws.
            AddIsBusy();
            // The current cancellation token is released and a new one created, so each download
            // runs with a fresh token.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                string documentPath = await VMService.DataService.DocumentService.GetVesselCertificateDocument(this.Entity.VesselCertificateId,
                new Common.ViewModel.ProgressIndicator(), cancelToken);


                // An empty or blank path ends the method quietly, with no alert.
                if(!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (File.Exists(documentPath))
                    {
                        // Process.Start opens the existing file with the program the system
                        // associates with it.
                        System.Diagnostics.Process.Start(documentPath);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "File {0} is not a acceptable type!");
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                // This runs after success or after an exception swallowed by the catch, so the
                // busy count stays balanced.
                RemoveIsBusy();
            }
        }
        protected override string GetConfirmDeleteMessage(CertificatePreview Entity)
        {
            return "Delete selected certificate?";
        }

        protected override async Task<UpdateResponse<CertificatePreview>> ExecuteDelete(CertificatePreview Entity, CancellationToken Token)
        {
            // Nothing is deleted: the response always reports failure with zero records affected
            // and no result.
            return await Task.Run(() => new UpdateResponse<CertificatePreview>()
            {
                OperationSuccess = false,
                RecordsAffected = 0,
                Result = null,
            }, Token);
        }

        public static KPI GetKPIForCertificate(CertificatePreview entity)
        {
            if (entity != null)
            {
                // ExpireAt maps to Critical, ExpireWithin to MinorDeviation and DueAt to
                // WarningDeviation; any other range type falls to the default, and a null entity
                // gives InActive.
                switch (entity.RangeType)
                {
                    case CertificateRangeType.ExpireAt:
                        return KPI.Critical;
                    case CertificateRangeType.ExpireWithin:
                        return KPI.MinorDeviation;
                    case CertificateRangeType.DueAt:
                        return KPI.WarningDeviation;
                    default:
                        return KPI._100;
                }
            }
            else
                return KPI.InActive;
        }
        /// <summary>
        /// Sub-certificates are cleared and dropped before the base cleanup runs; a null list is
        /// skipped.
        /// </summary>
        public override void Cleanup()
        {
            if (SubCertificates != null)
            {
                SubCertificates.Clear();
                SubCertificates = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
