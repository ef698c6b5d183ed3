/*
 * Lets the user pick a bank group and starts a file transfer from that group's payment folder to a
 * destination folder the user chooses. Refresh loads the bank groups and hooks selection changes,
 * which re-check whether the transfer command is enabled. TransferFile builds the source path from
 * the selected group, confirms that the folder exists, asks for the destination and navigates to
 * the progress screen with both paths.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class TransferFilesDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Destination folder chosen in the dialog; it is reset on every transfer attempt.
        /// </summary>
        string _folderPath;
        /// <summary>
        /// Source folder built from the selected group's payment sub path and directory.
        /// </summary>
        string _sourcePaths;

        private SpecialisedObservableCollection<BankGroupResponseViewModel> _bankGroupsList;
        public SpecialisedObservableCollection<BankGroupResponseViewModel> BankGroupsList
        {
            get
            {
                return _bankGroupsList;
            }
            set
            {
                Set(() => BankGroupsList, ref _bankGroupsList, value);
            }
        }
        public TransferFilesDialogViewModel()
            : base("Transfer Files", "Transfer Files", null)
        {
            // The designer gets one sample group so the layout can be previewed without a server
            // call.
            if (IsInDesignMode)
            {
                BankGroupsList = new SpecialisedObservableCollection<BankGroupResponseViewModel>
                {
                    new BankGroupResponseViewModel
                    {
                        BankName = "CitiBank EMEA",
                        PaymentMethod = "Electronic - Manual Upload",
                        SwiftIdentifierFirstFour = "CITI",
                        SwiftIdentifierFiveAndSix = "<>SG",
                        PaymentDirectory = "CitiSing",
                        UploadFileWebsite = "WWW.CITIBANKEMEA etc etc"
                    }
                };
                BankGroupsList.OnSelectedItemChanged += Raise;
            }
        }
        /// <summary>
        /// Loads the bank groups, passing true to the service, after releasing any earlier token so
        /// a newer refresh replaces an older one.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            List<Contracts.Custom.Accounts.BankGroupResponse> response = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();            
            try
            {
                var responseResult = await VMService.DataService.AccountsServiceCoreAPI.GetBankGroups(true, token);
                response = responseResult;
            }
            catch (OperationCanceledException)
            {
                // A cancelled load exits early; the finally block still releases the busy count.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

			// A null or empty response keeps the previous list and its handlers.
			if (response != null && response.Any())
			{
				// Each load creates a new collection and attaches both selection handlers to it,
				// so the transfer command is re-checked for that list.
				BankGroupsList = new SpecialisedObservableCollection<BankGroupResponseViewModel>();
				BankGroupsList.AddRange(new List<BankGroupResponseViewModel>(response.Select(x => new BankGroupResponseViewModel(x, NavigationContext))));
				BankGroupsList.OnSelectedItemsChanged += RaiseCommandChanges;
				BankGroupsList.OnSelectedItemChanged += Raise;
			}
		}

        public override void RaiseCommandChanges()
        {
            if (TransferFileCommand != null)
            {
                // Reading TransferFileCommand creates the command if needed, and this asks it to
                // run CanTransferFile again.
                TransferFileCommand.RaiseCanExecuteChanged();
            }
			
            base.RaiseCommandChanges();
        }

        #region Commands
        private RelayCommand _transferFileCommand;
        public RelayCommand TransferFileCommand
        {
            get
            {
                return _transferFileCommand ?? (_transferFileCommand = new RelayCommand(TransferFile, CanTransferFile));
            }
        }
		#endregion
		/// <summary>
		/// Adapter that lets the single-selection event reuse RaiseCommandChanges.
		/// </summary>
		private void Raise(BankGroupResponseViewModel obj)
        {
            RaiseCommandChanges();
        }
        
        /// <summary>
        /// Only checks that the directory exists; permissions are not examined.
        /// </summary>
        public bool HasWriteAccessToFolder(String folderPath)
        {
            return Directory.Exists(folderPath);
           
        }
        /// <summary>
        /// A missing directory or sub path gives the "source not accessible" alert, a folder that
        /// does not exist gives the access alert, and cancelling the dialog does nothing.
        /// </summary>
        private void TransferFile()
        {
            _folderPath = "";
            if (BankGroupsList != null && BankGroupsList.SelectedItem != null)
            {                
                string _paymentDirectory = BankGroupsList.SelectedItem.PaymentDirectory;
                string _paymentDirectorySubPath = BankGroupsList.SelectedItem.PaymentDirectorySubPath;

                if (!string.IsNullOrWhiteSpace(_paymentDirectory))
                {                    
                    if (!string.IsNullOrWhiteSpace(_paymentDirectorySubPath))
                    {
                        // The source is the sub path, a backslash, then the directory; for example
                        // "D:\Pay" and "BankA" become "D:\Pay\BankA".
                        _sourcePaths = _paymentDirectorySubPath + @"\" + _paymentDirectory;

                        bool _hasWriteAccess = false;

                        _hasWriteAccess = HasWriteAccessToFolder(_sourcePaths);

                        if (_hasWriteAccess)
                        {
                            System.Windows.Forms.FolderBrowserDialog folderBrowserDialogView = new System.Windows.Forms.FolderBrowserDialog();
                            System.Windows.Forms.DialogResult resultSelectFolder = folderBrowserDialogView.ShowDialog();
                            if (resultSelectFolder == System.Windows.Forms.DialogResult.OK)
                            {
                                _folderPath = folderBrowserDialogView.SelectedPath;

                              
                                    // The progress screen receives the source and destination
                                    // paths and carries out the transfer.
                                    VMService.ModuleNavigationService.AccountsPayable.AccountsPayableNavigateProgress(NavigationContext, _sourcePaths, _folderPath);
                                
                            }
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, $"{Messages.UserDoesNotHaveAccessMessage}");
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, $"{Messages.SourcePathNotAccessibleMessage}");
                    }                    
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, $"{Messages.SourcePathNotAccessibleMessage}");
                }

            }
        }        
        /// <summary>
        /// Enabled only while a bank group is selected.
        /// </summary>
        private bool CanTransferFile()
        {
            return BankGroupsList != null && BankGroupsList.SelectedItem != null;
		}

		public override void Cleanup()
		{
			if (_bankGroupsList != null)
			{
				// The list is emptied before the reference is dropped, then the command is
				// released ahead of the base cleanup.
				_bankGroupsList.Clear();
				_bankGroupsList = null;
			}

			_transferFileCommand = null;
            base.Cleanup();
		}
	}
}
