using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents {
	/// <summary>
	/// Popup listing scanned documents that are missing; the caller reads IsIgnoreFiles after close
	/// to know whether the user accepted going on without them.
	/// </summary>
	public class DocumentsCloudStatusViewModel : BaseNavigationViewModel {

		#region Fields
		/// <summary>
		/// Holds the value for the the DocumentsList property.
		/// </summary>
		private List<CrewScannedDocDetailsViewModel> _documentList;
		/// <summary>
		/// Holds the value for the AcceptCommand property.
		/// </summary>
		private RelayCommand _acceptCommand;

        /// <summary>
        /// Only ever set to true, by Accept; closing any other way leaves it false.
        /// </summary>
        public bool IsIgnoreFiles { get; set; }

        #endregion

        #region Public Properties
        /// <summary>
        /// The view model containing the document details.
        /// </summary>
        public List<CrewScannedDocDetailsViewModel> DocumentsList {
			get { return _documentList; }
			set {
				Set(() => DocumentsList, ref _documentList, value);
			}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DocumentsCloudStatusViewModel"/> class.
		/// </summary>
		public DocumentsCloudStatusViewModel()
			:base("Missing Documents", "Missing Documents", null) {}

		#endregion

		#region Command Properties

		/// <summary>
		/// Command to accept the missing documents message.
		/// </summary>
		public RelayCommand AcceptCommand {
			get {
				return _acceptCommand ?? (_acceptCommand = new RelayCommand(Accept));
			}
		}

		/// <summary>
		/// Command that allows the user to accept the documents are missing popup
		/// </summary>
		private void Accept()
		{
			// Set before Close so it is already true when the cancel message below reaches the
			// parent.
			IsIgnoreFiles = true;
			Close();
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Pump up when refreshing the view.
		/// </summary>
		/// <param name="parameter">Relevant parameter.</param>
		protected override void Refresh(object parameter) {
			AddIsBusy();
			// Any other parameter type leaves the current list untouched.
			if (parameter is List<CrewScannedDocDetailsViewModel>) {
				DocumentsList = parameter as List<CrewScannedDocDetailsViewModel>;
				if (DocumentsList == null) {
					DocumentsList = new List<CrewScannedDocDetailsViewModel>();
				}

			}
			RaiseCommandChanges();
			RemoveIsBusy();
			base.Refresh(parameter);
		}
		#endregion

		#region Public Methods

		public override void RaiseCommandChanges() {
			base.RaiseCommandChanges();
		}

		public override void Close() {
			base.Close();
			// Sends the change message after base.Close, keyed to the parent navigation context ID
			// so only that parent reacts.
			GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<DocumentsCloudStatusViewModel>(this, Common.Messaging.ChangeTypes.Cancel, NavigationContext.ParentNavigationContext.ID));
		}

		public override void Cleanup() {
			_acceptCommand = null;
			// Clears the list in place before dropping it, so anything else holding the same list
			// also sees it empty.
			if (DocumentsList != null) {
				DocumentsList.Clear();
				DocumentsList = null;
			}
			base.Cleanup();
		}

		#endregion

	}


}
