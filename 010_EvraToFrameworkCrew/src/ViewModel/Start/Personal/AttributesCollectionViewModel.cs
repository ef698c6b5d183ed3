/*
 * Shows the attribute values recorded for one crew member as a list with security-gated add, edit
 * and delete actions. The crew id given at construction filters both the data request and the
 * change messages this instance reacts to; any matching message triggers a full reload through
 * Refresh. Add and edit hand off to a navigation dialog, while delete calls Delete on the selected
 * entity. The entity being deleted is remembered in _selectedItem so that the next Refresh can
 * broadcast a payment-card status refresh when a deleted attribute is one of two specific
 * attribute kinds. Cleanup unregisters both message handlers before base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    /// <summary>
    /// Represents ViewModel for Crew attributes collection.
    /// </summary>
    public class AttributesCollectionViewModel : BaseEntityCollection<CrewAttributeValueDetailViewModel>
    {
        /// <summary>
        /// Crew id used as the request filter in Refresh and compared with each incoming message's
        /// CrewId; null when built through the design-time constructor.
        /// </summary>
        private string _crewId;

        /// <summary>
        /// The _selected item
        /// </summary>
        private CrewAttributeValueDetail _selectedItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="AttributesCollectionViewModel" /> class.
        /// </summary>
        public AttributesCollectionViewModel(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string crewId)
            : base(navigationContext)
        {
            // Stored before registering so that a message arriving right after registration is
            // already compared against this crew.
            _crewId = crewId;
            // Both registrations are undone in Cleanup, which must run for this instance to stop
            // reloading on messages.
            Messenger.Default.Register<EntityChangedMessage<CrewAttributeValueMain>>(this, EntityUpdated);
            Messenger.Default.Register<EntityChangedMessage<CrewAttributeValueDetail>>(this, EntityDeleted);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttributesCollectionViewModel"/> class.
        /// </summary>
        public AttributesCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // In design mode Refresh runs with a null crew id against the design navigation
            // context.
            if (IsInDesignMode)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Entity Updated.
        /// </summary>
        /// <param name="message">EntityChangedMessage message object.</param>
        private void EntityUpdated(EntityChangedMessage<CrewAttributeValueMain> message)
        {
            // Only Update, Add and CopyToVessel changes for this crew cause a reload; other change
            // types, null entities and other crews are ignored.
            if ((message.ChangeType == ChangeTypes.Update
                || message.ChangeType == ChangeTypes.Add
                || message.ChangeType == ChangeTypes.CopyToVessel) && message.Entity != null
                && message.Entity.CrewId == _crewId)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Entity deleted.
        /// </summary>
        /// <param name="message">EntityChangedMessage message object.</param>
        private void EntityDeleted(EntityChangedMessage<CrewAttributeValueDetail> message)
        {
            // Same filter as EntityUpdated, applied to detail messages rather than main messages.
            if ((message.ChangeType == ChangeTypes.Update
                || message.ChangeType == ChangeTypes.Add
                || message.ChangeType == ChangeTypes.CopyToVessel) && message.Entity != null
                && message.Entity.CrewId == _crewId)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Determines whether this instance can edit.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can edit; otherwise, <c>false</c>.
        /// </returns>
        protected override bool CanEdit()
        {
            // Editing needs this security key's permission and the base class's own condition; the
            // same key gates the Edit menu entry.
            return this.VMService.ModuleService.GetSecurityKey("Crew", "5ABB7CF6-FD7A-42D7-9DC6-ACE9CCC6741D").Permission && base.CanEdit();
        }

        /// <summary>
        /// Execute Add.
        /// </summary>
        protected override void ExecuteAdd()
        {
            // Passing null for the value, type and attribute ids opens the dialog for a new
            // attribute of this crew.
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateAttributesDialog(base.NavigationContext, this._crewId, null, null, null);
        }

        /// <summary>
        /// Executes the edit.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void ExecuteEdit(CrewAttributeValueDetailViewModel item)
        {
            EvraTo.Framework.Common.Services.INavigationContext CurrentContext = base.NavigationContext;
            // Reads the ids from SelectedItem rather than from the item parameter, so the edit
            // targets whatever is currently selected.
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateAttributesDialog(CurrentContext, this._crewId, this.SelectedItem.AttributeValueId, this.SelectedItem.AttributeTypeId, this.SelectedItem.AttributeId);
        }

        /// <summary>
        /// Execute deletion.
        /// </summary>
        /// <param name="item">Item that is to be deleted.</param>
        /// <returns>Async Task object.</returns>
        protected override async Task ExecuteDelete(CrewAttributeValueDetailViewModel item)
        {
            // Remembered here so that the next Refresh can check whether the deleted attribute
            // needs a payment-card status refresh.
            this._selectedItem = item.Entity;
            if (this.SelectedItem != null)
            {
                // The busy marker is added and removed around the awaited delete so the view shows
                // progress while the entity is deleted.
                this.AddIsBusy();
                await this.SelectedItem.Delete();
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Initialises context menu.
        /// </summary>
        /// <returns>List of MenuItem object.</returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            // Each entry is added only when its own security key grants permission, so the menu
            // can hold Edit, Delete, both, or be empty.
            var menuList = new List<MenuItem>();

            // Edit button.
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "5ABB7CF6-FD7A-42D7-9DC6-ACE9CCC6741D").Permission)
            {
                menuList.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = this.EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15,
                });
            }

            // Delete button.
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "2C076685-533C-4FF6-8F87-2FEDD1785717").Permission)
            {
                menuList.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = this.DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16,
                });
            }

            return menuList;
        }

        /// <summary>
        /// Refresh.
        /// </summary>
        /// <param name="token">Cancellation Token object.</param>
        /// <returns>Async Task object.</returns>
        protected override async Task Refresh(CancellationToken token)
        {
            var attributeValueResult = new List<CrewAttributeValueDetailViewModel>();
            List<CrewAttributeValueDetail> attributeValues = null;
            this.AddIsBusy();
            try
            {
                // Uses a fresh token from CreateCurrentCancelationToken instead of the token
                // parameter; IsShowInContract is false in the request.
                attributeValues = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewAttributeValueDetails(new GetCrewAttributeRequest
                {
                    CrewId = this._crewId,
                    IsShowInContract = false,
                }, this.CreateCurrentCancelationToken());
            }
            catch (System.OperationCanceledException)
            {
                // OperationCanceledException is thrown upon CancellationToken triggering cancellation which is inevitable.
                // We catch and ignore the exception so we don't log it.
            }

            // Busy state is cleared whether the request finished or was cancelled.
            this.RemoveIsBusy();
            // A cancelled request leaves attributeValues null, so it takes the else branch and
            // clears the list just like an empty result.
            if (attributeValues != null && attributeValues.Any())
            {
                attributeValueResult =
                    attributeValues.Select(x =>
                        new CrewAttributeValueDetailViewModel(x, this.NavigationContext, false)).ToList();
                // The first loaded item becomes selected, so ExecuteEdit has a selection
                // immediately after a non-empty load.
                this.SelectedItem = attributeValueResult.FirstOrDefault();
                this.AddRange(attributeValueResult);
            }
            else
            {
                this.Items.Clear();
                this.SelectedItem = null;
            }

            // _selectedItem only holds an entity after ExecuteDelete, so this fires on the first
            // refresh after deleting an attribute whose AttributeId matches the
            // CertificateOfEligibility or VisaToEgypt key value.
            if (this._selectedItem != null && (this._selectedItem.AttributeId == EnumsHelper.GetKeyValue(CrewAttributesType.CertificateOfEligibility) || this._selectedItem.AttributeId == EnumsHelper.GetKeyValue(CrewAttributesType.VisaToEgypt)))
            {
                // Cleared first so later refreshes do not send the notification again for the same
                // deletion.
                this._selectedItem = null;

                // Broadcast as a plain string message for any recipient registered for that
                // string.
                Messenger.Default.Send("RefreshPaymentCardStatus");
            }
        }

        /// <summary>
        /// Cleans this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (this._selectedItem != null)
            {
                this._selectedItem = null;
            }

            Messenger.Default.Unregister<EntityChangedMessage<CrewAttributeValueMain>>(this, EntityUpdated);
            Messenger.Default.Unregister<EntityChangedMessage<CrewAttributeValueDetail>>(this, EntityDeleted);
            base.Cleanup();
        }
    }
}
