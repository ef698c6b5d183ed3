/*
 * Wraps a pending certificate order line so views can bind to its received flag, order number,
 * vessel and company, and keeps a list of attached certificates beside it. Each editable property
 * writes straight through to the wrapped entity, raises its change notice and then calls
 * AddConditionalIsDirty. Dirty-state changes are passed on to an owner through ExternalChanges.
 * IsItemDirty combines the line's own flag with the attachments' flags. UploadAttachments hands
 * the attachments to their own upload call, keyed by the entity's order line id.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pending certificate order line, as its views show and edit it.
    /// </summary>
    public class PendingCertificateOrderLineViewModel : BaseEntityWrapper<PendingCertificateOrderLine>
    {
        #region Constructors

        /// <summary>
        /// Leaves entity and navigation context to the base defaults; every getter below returns a
        /// default value instead of throwing when Entity is null.
        /// </summary>
        public PendingCertificateOrderLineViewModel()
        {
        }

        /// <summary>
        /// Passes false in the base's third slot, the one other wrappers fill with isNew, and
        /// forwards the dirty-marking and delete-confirmation choices unchanged.
        /// </summary>
        public PendingCertificateOrderLineViewModel(PendingCertificateOrderLine entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PendingCertificateOrderLine.CertificateReceived"/>
        /// </summary>
        public bool? CertificateReceived
        {
            // With no entity the flag reads as null, the same as "not yet known".
            get { return Entity != null ? Entity.CertificateReceived : default(bool?); }
            set
            {
                // Static Equals copes with null on either side, so writing null over null, or true
                // over true, raises nothing and leaves dirty tracking alone.
                if (Entity != null && !Equals(Entity.CertificateReceived, value))
                {
                    // The entity is updated before the notice, so any handler that reads
                    // CertificateReceived sees the new value.
                    Entity.CertificateReceived = value;
                    RaisePropertyChanged(() => CertificateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PendingCertificateOrderLine.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            get { return Entity != null ? Entity.OrderNo : default(string); }
            set
            {
                // String Equals is ordinal and case-sensitive: replacing "a1" with "A1" counts as
                // a change and is notified.
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PendingCertificateOrderLine.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="PendingCertificateOrderLine.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // Same result as the ternary getters above: null when there is no entity.
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Run when the line's dirty state changes, so the owning list refreshes its screen.
        /// </summary>
        public System.Action ExternalChanges { get; set; }

        protected override void OnIsDirtyChanged()
        {
            // The base handling runs first, so the owner is told only after the wrapper has dealt
            // with the new dirty state.
            base.OnIsDirtyChanged();
            // Null when no owner has subscribed; the null-conditional call then does nothing.
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// Null until a caller assigns a list; IsItemDirty and UploadAttachments both treat null as
        /// nothing to check and nothing to upload.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _attachments;
        /// <summary>
        /// The certificates attached to the order line.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// Whether the line, its attachment list or any attachment changed.
        /// </summary>
        public bool IsItemDirty()
        {
            // Short-circuits left to right: a clean line with a clean list and one dirty
            // attachment gives true; with no list the result is just IsDirty.
            return IsDirty || (_attachments != null && (_attachments.IsDirty || System.Linq.Enumerable.Any(_attachments, attachment => attachment.IsDirty)));
        }

        /// <summary>
        /// Uploads the line's new, changed and deleted certificates under its order line id.
        /// </summary>
        public async System.Threading.Tasks.Task UploadAttachments()
        {
            // Without a list or its Parameters there is nothing to upload, and the method
            // completes at once.
            if (_attachments?.Parameters != null)
            {
                // The list's own vessel id wins; when it is null the line's VesselId is used. With
                // no entity the order line id passed is null.
                await _attachments.UploadAttachments(_attachments.Parameters.VesselId ?? VesselId, Entity?.OrderLineId, _attachments.Parameters.Category);
            }
        }
    }
}
