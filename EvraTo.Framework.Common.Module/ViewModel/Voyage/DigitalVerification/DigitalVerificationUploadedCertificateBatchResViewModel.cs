/*
 * Wraps one batch of uploaded verifier certificates and manages the batch's certificate document.
 * When the entity says a certificate was uploaded, the constructor starts loading it. The load is
 * not awaited, so Certificate fills in later and raises its own notice. Deleting marks the loaded
 * document deleted and saves it while the row shows as busy. It then clears Certificate and runs
 * the owner's RefreshAction.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.Document;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification uploaded certificate batch res, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationUploadedCertificateBatchResViewModel : BaseEntityWrapper<DigitalVerificationUploadedCertificateBatchRes>
    {
        #region Constructors

        /// <summary>
        /// The load is started only when isCertificateUploaded is exactly true. Null or false
        /// leaves Certificate null.
        /// </summary>
        public DigitalVerificationUploadedCertificateBatchResViewModel(DigitalVerificationUploadedCertificateBatchRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // Comparing with "== true" also covers a null entity and a null flag.
            if (entity?.isCertificateUploaded == true)
            {
                // Runs before the owner has set RefreshAction or the name properties, and the
                // constructor returns before the load finishes.
                LoadCertificate();
            }
        }

        /// <summary>
        /// Loads nothing and has no entity.
        /// </summary>
        public DigitalVerificationUploadedCertificateBatchResViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationUploadedCertificateBatchRes.fromDate"/>
        /// </summary>
        public DateTime? fromDate
        {
            get { return Entity != null ? Entity.fromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.fromDate, value))
                {
                    Entity.fromDate = value;
                    RaisePropertyChanged(() => fromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationUploadedCertificateBatchRes.toDate"/>
        /// </summary>
        public DateTime? toDate
        {
            get { return Entity != null ? Entity.toDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.toDate, value))
                {
                    Entity.toDate = value;
                    RaisePropertyChanged(() => toDate);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Run to refresh the list after the batch changed.
        /// </summary>
        public Action RefreshAction { get; set; }
        /// <summary>
        /// <see cref="DigitalVerificationUploadedCertificateBatchRes.vesId"/>
        /// </summary>
        public string VesId
        {
            // Here VesId wraps the lower-case entity field vesId.
            get { return Entity != null ? Entity.vesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesId, value))
                {
                    Entity.vesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationUploadedCertificateBatchRes.dvbId"/>
        /// </summary>
        public string DvbId
        {
            // Here DvbId wraps dvbId. It is the source id used both to load and to identify the
            // certificate.
            get { return Entity != null ? Entity.dvbId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.dvbId, value))
                {
                    Entity.dvbId = value;
                    RaisePropertyChanged(() => DvbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationUploadedCertificateBatchRes.usrIdSubmittedBy"/>
        /// </summary>
        public string UsrIdSubmittedBy
        {
            get { return Entity != null ? Entity.usrIdSubmittedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.usrIdSubmittedBy, value))
                {
                    Entity.usrIdSubmittedBy = value;
                    RaisePropertyChanged(() => UsrIdSubmittedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationUploadedCertificateBatchRes.roleIdSubmittedBy"/>
        /// </summary>
        public string RoleIdSubmittedBy
        {
            get { return Entity != null ? Entity.roleIdSubmittedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.roleIdSubmittedBy, value))
                {
                    Entity.roleIdSubmittedBy = value;
                    RaisePropertyChanged(() => RoleIdSubmittedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Display-only and held on the view model; it does not mark the row dirty.
        /// </summary>
        private string _userName;
        /// <summary>
        /// The name of the user who submitted the batch.
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { Set(() => UserName, ref _userName, value); }
        }

        private string _roleName;
        /// <summary>
        /// The role of the user who submitted the batch.
        /// </summary>
        public string RoleName
        {
            get { return _roleName; }
            set { Set(() => RoleName, ref _roleName, value); }
        }

        private string _vesselName;
        /// <summary>
        /// The vessel's name.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Held beside TechnicalOffice, which holds its name; neither is stored on the entity.
        /// </summary>
        private string _cmpId;
        /// <summary>
        /// The vessel's technical office.
        /// </summary>
        public string CmpId
        {
            get { return _cmpId; }
            set { Set(() => CmpId, ref _cmpId, value); }
        }

        private string _technicalOffice;
        /// <summary>
        /// The name of the vessel's technical office.
        /// </summary>
        public string TechnicalOffice
        {
            get { return _technicalOffice; }
            set { Set(() => TechnicalOffice, ref _technicalOffice, value); }
        }

        /// <summary>
        /// Told whether the row's certificate is being opened (busy) or not.
        /// </summary>
        public Action<bool> IsViewCertificateAction { get; set; }

        /// <summary>
        /// The batch's uploaded verifier certificate document; null until loaded or when none is found.
        /// </summary>
        public DocumentDetail Certificate
        {
            // Bound by the view; it is set by LoadCertificate and cleared by DeleteDocAttachment.
            get { return _certificate; }
            set { Set(() => Certificate, ref _certificate, value); }
        }
        /// <summary>
        /// Backing field; null when there is no certificate.
        /// </summary>
        private DocumentDetail _certificate;

        /// <summary>
        /// Loads the batch's verifier certificate document.
        /// </summary>
        public async void LoadCertificate()
        {
            // Queries documents by the batch id and the verifier-certificate sub-module key. Being
            // async void, it cannot be awaited, and callers do not see its errors.
            var documents = await VMService.DataService.SSMarineDocumentAPI.GetDocumentDetails(new DocumentDetailRequest { SourceId = DvbId, SsmId = SubModule.VerifierCertificate.GetKeyValue() }, CancellationToken.None);
            // Picks the first document not marked deleted. If the call returns null or only
            // deleted documents, Certificate becomes null.
            Certificate = documents?.FirstOrDefault(x => !x.IsDeleted);
        }

        /// <summary>
        /// Deletes the batch's certificate document, then refreshes the owner.
        /// </summary>
        public async void DeleteDocAttachment()
        {
            // Needs a loaded Certificate. The flag is set on the object itself before the save, so
            // it stays set if the save throws.
            Certificate.IsDeleted = true;
            // The busy state is paired with RemoveIsBusy in the finally block, so it is cleared
            // even when the save throws.
            AddIsBusy();
            try
            {
                // refetchAfterSave is false, so nothing is returned to reload, and the view model
                // clears Certificate itself afterwards.
                await VMService.DataService.SSMarineDocumentAPI.SaveDocumentDetails(new SaveDocumentRequest { saveObject = new List<DocumentDetail> { Certificate }, refetchAfterSave = false }, CancellationToken.None);
            }
            finally
            {
                RemoveIsBusy();
            }
            // Reached only after a successful save. If the save throws, Certificate stays set and
            // the owner is not refreshed.
            Certificate = null;
            // Lets the owner reload the list; with no RefreshAction set, only this row changes.
            RefreshAction?.Invoke();
        }

        #endregion
    }
}
