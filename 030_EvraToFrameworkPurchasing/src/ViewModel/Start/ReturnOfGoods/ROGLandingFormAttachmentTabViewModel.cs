/*
 * Tab that holds a DocumentDetailCollectionViewModel for a landing form's attachments. The
 * collection comes from the caller, or is created by the parameterless constructor only in design
 * mode. UploadAttachments points the collection's parameters at the given vessel and landing form,
 * then uploads under the returns-of-goods landing form document category. Cleanup disposes of the
 * collection and clears the reference.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
	public class ROGLandingFormAttachmentTabViewModel : TabItemViewModel<LandingFormDetailViewModel>
	{
		private DocumentDetailCollectionViewModel _attachments;

		public DocumentDetailCollectionViewModel Attachments
		{
			get
			{
				return _attachments;
			}
			set
			{
				Set(() => Attachments, ref _attachments, value);
			}
		}

		public ROGLandingFormAttachmentTabViewModel(INavigationContext context, DocumentDetailCollectionViewModel attachments)
			: base(context, "ATTACHMENTS", needShowNotice: true, isClosable: true)
		{
			Attachments = attachments;
		}

		/// <summary>
		/// Design-time constructor; outside design mode Attachments stays null, so
		/// UploadAttachments then does nothing.
		/// </summary>
		public ROGLandingFormAttachmentTabViewModel()
			: base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "ATTACHMENTS", needShowNotice: true, isClosable: true)
		{
			if (base.IsInDesignMode)
			{
				Attachments = new DocumentDetailCollectionViewModel();
			}
		}

		public async Task UploadAttachments(string vesselId, string lfdId)
		{
			if (_attachments != null)
			{
				// Parameters are set before the upload so the collection refers to the given
				// landing form and vessel; when Parameters is null this step is skipped but the
				// upload still runs.
				if (_attachments.Parameters != null)
				{
					_attachments.Parameters.SourceId = lfdId;
					_attachments.Parameters.VesselId = vesselId;
				}
				await _attachments.UploadAttachments(vesselId, lfdId, DocumentCategory.ReturnsOfGoodsLandingForm, null);
			}
		}

		public override void Cleanup()
		{
			if (_attachments != null)
			{
				// The collection is cleaned up and released here, so the tab cannot be used for
				// uploads afterwards.
				_attachments.Cleanup();
				_attachments = null;
			}
			base.Cleanup();
		}
	}
}
