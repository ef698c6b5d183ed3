/*
 * Loads the attachment link details of the file whose id arrives in the navigation parameter and
 * wraps each in a view model whose bookmark text is set before the collection is published.
 * Refresh starts the load without awaiting it. A blank id or a cancelled call still replaces
 * Attachments with an empty collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// Dialog listing the attachments linked to a document manager file (by DMFId), each with the
    /// bookmark of the file it points at.
    /// </summary>
    public class ViewDocumentAttachmentsDialogViewModel : BaseNavigationViewModel
    {
        private SpecialisedObservableCollection<BookmarkedAttachmentLinkDetailResponseViewModel> _attachments;

        public ViewDocumentAttachmentsDialogViewModel() : base("Attachments", "Attachments", null)
        {
        }

        public SpecialisedObservableCollection<BookmarkedAttachmentLinkDetailResponseViewModel> Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        protected override void Refresh(object parameter)
        {
            // Fire and forget; a parameter of another type gives a null id, which loads nothing
            // and shows an empty list.
            _ = LoadAsync((parameter as DocumentManagerParameter)?.DMFId);
        }

        private async Task LoadAsync(string dmfId)
        {
            List<BookmarkedAttachmentLinkDetailResponse> result = null;
            if (!string.IsNullOrWhiteSpace(dmfId))
            {
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.DocumentManagerAPI.GetBookmarkedAttachmentLinkDetails(dmfId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A null result, from a blank id or a cancelled call, becomes an empty list.
            var items = (result ?? new List<BookmarkedAttachmentLinkDetailResponse>()).Select(x => new BookmarkedAttachmentLinkDetailResponseViewModel(x, NavigationContext)).ToList();
            items.ForEach(x => x.SetBookmarkDisplayContent());
            // Setting the property raises the change notification, so the view rebinds to the new
            // collection.
            Attachments = new SpecialisedObservableCollection<BookmarkedAttachmentLinkDetailResponseViewModel>(NavigationContext, items);
        }

        public override void Cleanup()
        {
            // Cleans up the wrapped items before the reference is dropped and the base cleans up.
            _attachments?.Cleanup();
            _attachments = null;
            base.Cleanup();
        }
    }
}
