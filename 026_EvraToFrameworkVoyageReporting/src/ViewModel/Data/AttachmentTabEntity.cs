/*
 * Holds a bindable list of attachment collection view models; assigning a new list raises a change
 * notification through the base Set helper.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
	[Obsolete]
	public class AttachmentTabEntity : BaseViewModel
	{

		private SpecialisedObservableCollection<AttachmentCollectionViewModel> _attachmentList;
		public SpecialisedObservableCollection<AttachmentCollectionViewModel> AttachmentList
		{
			get { return _attachmentList; }
			set { Set(() => AttachmentList, ref _attachmentList, value); }
		}



	}
}
