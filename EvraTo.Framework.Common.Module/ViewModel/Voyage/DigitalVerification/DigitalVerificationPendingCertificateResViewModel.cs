/*
 * Wraps one pending-certificate row so a view can bind to it and open the attachments dialog to
 * upload the batch's verifier certificate. Most properties read and write fields of the wrapped
 * entity. Each setter does nothing when there is no entity or the value is unchanged; otherwise it
 * stores the value, raises its own change notice and marks the row dirty. The submitter, role,
 * vessel and office names are held on the view model itself, not on the entity, and the owner
 * fills them in. After the dialog is opened, the owner's RefreshAction is run so the list can
 * reload.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification pending certificate res, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationPendingCertificateResViewModel : BaseEntityWrapper<DigitalVerificationPendingCertificateRes>
    {
        #region Constructors

        /// <summary>
        /// The flags for dirty marking and delete confirmation are passed on to the base wrapper,
        /// and the third base argument is always false for this row type.
        /// </summary>
        public DigitalVerificationPendingCertificateResViewModel(DigitalVerificationPendingCertificateRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Builds a row with no entity given here. While Entity is null, every wrapped getter
        /// returns its type's default and every wrapped setter ignores the value.
        /// </summary>
        public DigitalVerificationPendingCertificateResViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.dvbId"/>
        /// </summary>
        public string dvbId
        {
            // Null-safe read: with no entity the binding gets null rather than an exception.
            get { return Entity != null ? Entity.dvbId : default(string); }
            set
            {
                // Equals on two nulls is true, so setting null over a null value neither raises a
                // notice nor marks the row dirty.
                if (Entity != null && !Equals(Entity.dvbId, value))
                {
                    Entity.dvbId = value;
                    // The change notice is raised before AddConditionalIsDirty, so views see the
                    // new value first. This order is the same in every setter of this class.
                    RaisePropertyChanged(() => dvbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.fromDate"/>
        /// </summary>
        public DateTime? fromDate
        {
            // Read as a nullable date, so a missing date shows as empty rather than as
            // DateTime.MinValue.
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
        /// <see cref="DigitalVerificationPendingCertificateRes.fromPortAlertAdded"/>
        /// </summary>
        public bool? fromPortAlertAdded
        {
            // Three states: null means unknown, which is different from false.
            get { return Entity != null ? Entity.fromPortAlertAdded : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.fromPortAlertAdded, value))
                {
                    Entity.fromPortAlertAdded = value;
                    RaisePropertyChanged(() => fromPortAlertAdded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.fromPortName"/>
        /// </summary>
        public string fromPortName
        {
            get { return Entity != null ? Entity.fromPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.fromPortName, value))
                {
                    Entity.fromPortName = value;
                    RaisePropertyChanged(() => fromPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.submittedOn"/>
        /// </summary>
        public DateTime? submittedOn
        {
            get { return Entity != null ? Entity.submittedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.submittedOn, value))
                {
                    Entity.submittedOn = value;
                    RaisePropertyChanged(() => submittedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.toDate"/>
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
        /// <see cref="DigitalVerificationPendingCertificateRes.toPortAlertAdded"/>
        /// </summary>
        public bool? toPortAlertAdded
        {
            get { return Entity != null ? Entity.toPortAlertAdded : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.toPortAlertAdded, value))
                {
                    Entity.toPortAlertAdded = value;
                    RaisePropertyChanged(() => toPortAlertAdded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.toPortName"/>
        /// </summary>
        public string toPortName
        {
            get { return Entity != null ? Entity.toPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.toPortName, value))
                {
                    Entity.toPortName = value;
                    RaisePropertyChanged(() => toPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.usrIdSubmittedBy"/>
        /// </summary>
        public string usrIdSubmittedBy
        {
            get { return Entity != null ? Entity.usrIdSubmittedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.usrIdSubmittedBy, value))
                {
                    Entity.usrIdSubmittedBy = value;
                    RaisePropertyChanged(() => usrIdSubmittedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.vesId"/>
        /// </summary>
        public string vesId
        {
            // vesId and VesId read and write the same entity field. Each setter raises only its
            // own property name, so setting one does not send a notice for the other name.
            get { return Entity != null ? Entity.vesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesId, value))
                {
                    Entity.vesId = value;
                    RaisePropertyChanged(() => vesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.DvbId"/>
        /// </summary>
        public string DvbId
        {
            // C# names are case-sensitive, so Entity.DvbId is a separate member from Entity.dvbId,
            // which dvbId wraps. AddAttachment uses this one.
            get { return Entity != null ? Entity.DvbId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DvbId, value))
                {
                    Entity.DvbId = value;
                    RaisePropertyChanged(() => DvbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run to refresh the list after the row's certificate changed.
        /// </summary>
        public Action RefreshAction { get; set; }
        /// <summary>
        /// <see cref="DigitalVerificationPendingCertificateRes.vesId"/>
        /// </summary>
        public string VesId
        {
            // Writes the same field as vesId. AddAttachment passes this value as the vessel id.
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
        /// <see cref="DigitalVerificationPendingCertificateRes.usrIdSubmittedBy"/>
        /// </summary>
        public string UsrIdSubmittedBy
        {
            // Writes the same entity field as usrIdSubmittedBy; only the UsrIdSubmittedBy name is
            // raised.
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
        /// <see cref="DigitalVerificationPendingCertificateRes.roleIdSubmittedBy"/>
        /// </summary>
        public string RoleIdSubmittedBy
        {
            // roleIdSubmittedBy has only this one wrapper in this class.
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
        /// Display-only value for the submitter. It is not stored on the entity and does not mark
        /// the row dirty; Set raises the notice only when the value changes.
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

        /// <summary>
        /// Like UserName, this is display-only and is set by whoever builds the row.
        /// </summary>
        private string _roleName;
        /// <summary>
        /// The role of the user who submitted the batch.
        /// </summary>
        public string RoleName
        {
            get { return _roleName; }
            set { Set(() => RoleName, ref _roleName, value); }
        }

        /// <summary>
        /// Not taken from the entity; it stays null until the owner assigns it.
        /// </summary>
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
        /// An id kept beside TechnicalOffice, which holds the name shown for it. Neither is stored
        /// on the entity.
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

        /// <summary>
        /// Display name paired with CmpId; it is also held only on the view model.
        /// </summary>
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
        /// Opens the attachments dialog to upload the batch's verifier certificate, then refreshes the owner.
        /// </summary>
        public void AddAttachment()
        {
            // The dialog saves with IsFinalSave under the verifier-certificate sub-module. The
            // batch id from DvbId is the attachment's source, the parent and the outer source, and
            // VesId is the vessel. If DvbId is null, the dialog gets null ids.
            VMService.ModuleNavigationService.Common.NavigateCommonAttachmentsDialog(NavigationContext, new ViewDocumentsParameters(NavigationContext)
            {
                AttachmentsParameters = new AttachmentParameters
                {
                    IsFinalSave = true,
                    DocumentSubModule = SubModule.VerifierCertificate,
                    SourceId = DvbId,
                    VesselId = VesId,
                    EtxId = CloudDocumentTableIds.VerifierCertificate
                },
                ParentId = DvbId,
                SourceId = DvbId
            });
            // Runs once the navigation call has returned. With no RefreshAction set, the owner's
            // list is not reloaded.
            RefreshAction?.Invoke();
        }

        #endregion
    }
}
