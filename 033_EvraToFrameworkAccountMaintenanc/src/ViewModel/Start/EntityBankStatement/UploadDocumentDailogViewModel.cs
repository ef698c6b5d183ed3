/*
 * Dialog that uploads a bank statement file for one company. RefreshAsync keeps the first
 * non-empty company id it receives, starts loading the bank list without awaiting it and resets
 * the selected bank. OpenFile shows a file picker, and UploadFile accepts .txt, .out or .940
 * files, reading the text and storing a deflate-compressed Base64 form in MemoryStream, which
 * OpenFile then copies to _compressedText. SaveFile validates bank and file, and sends the
 * compressed text with the bank's SWIFT code and the company id for parsing. It posts the returned
 * request id on the messenger and closes the dialog whether or not an id came back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Contracts;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns;
using System.Windows.Forms;
using System.Windows;
using System.IO;
using System.IO.Compression;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class UploadDocumentDailogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The compressed text that SaveFile actually sends, copied from MemoryStream after each
        /// file pick.
        /// </summary>
        private string _compressedText;
        private OpenFileDialog _openDialog;
        private List<BankStatementUploadResponse> _bankList;
        private BankStatementUploadResponse _selectedBank;
        private string _showFileName;
        /// <summary>
        /// Holds Base64 text of the compressed file content, not a stream object.
        /// </summary>
        private string _memoryStream;
        /// <summary>
        /// Company id from the first refresh parameter; later refreshes keep it once it is
        /// non-empty.
        /// </summary>
        private string _coyId;
        /// <summary>
        /// Id returned by the parse call, reset to an empty string before each send.
        /// </summary>
        private string _requestId;
        private RelayCommand _openFileCommand;
        private RelayCommand _saveCommand;
        private bool _isInitialLoad = true;

        public List<BankStatementUploadResponse> BankList
        {
            get
            {
                return _bankList;
            }
            set
            {
                this.Set(() => BankList, ref _bankList, value);
            }
        }

        public BankStatementUploadResponse SelectedBank
        {
            get
            {
                return _selectedBank;
            }
            set
            {
                this.Set(() => SelectedBank, ref _selectedBank, value);
            }
        }

        public string ShowFileName
        {
            get
            {
                return _showFileName;
            }
            set
            {
                this.Set(() => ShowFileName, ref _showFileName, value);
            }
        }

        public string MemoryStream
        {
            get
            {
                return _memoryStream;
            }
            set
            {
                this.Set(() => MemoryStream, ref _memoryStream, value);
            }
        }

        public bool IsInitialLoad
        {
            get
            {
                return _isInitialLoad;
            }
            set
            {
                this.Set(() => IsInitialLoad, ref _isInitialLoad, value);
            }
        }

        public RelayCommand OpenFileCommand
        {
            get
            {
                // CanOpenFile returns true, so this command is always enabled.
                return _openFileCommand = _openFileCommand ?? new RelayCommand(OpenFile, CanOpenFile);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand = _saveCommand ?? new RelayCommand(SaveFile, CanSaveFile);
            }
        }

        public UploadDocumentDailogViewModel() : base("Bank Statement Upload", "Bank Statement Upload",null)
        {

        }

        public override Task RefreshAsync(object parameter)
        {
            // The as cast gives null for a parameter that is not a string.
            var request = parameter as string;
            if (string.IsNullOrEmpty(_coyId))
            {
                _coyId = request;
            }
            // The task is not awaited, so the list can arrive after the base refresh returns, with
            // the dialog busy meanwhile.
            var task = GetBankList();
            // An empty response has no BankName, so validation fails until the user selects a real
            // bank.
            SelectedBank = new BankStatementUploadResponse();
            return base.RefreshAsync(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Closing is blocked while a bank list load or an upload keeps the dialog busy.
            return !IsBusy && base.CanClose();
        }

        protected override void Initialise()
        {
            AddValidationRule();
            base.Initialise();
        }

        private async Task GetBankList()
        {
            BankStatementUploadDetailRequest req = new BankStatementUploadDetailRequest();
            req.AbgStatus = true;
            List<BankStatementUploadResponse> bankDetails = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                AddIsBusy();
                // The service result is assigned straight to BankList, which raises the change
                // notification for the bank picker.
                BankList = await VMService.DataService.SSFinanceAPI.GetBankStatamentUploadDetails(req, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (BankList != null)
            {
                BankList = bankDetails.Select(x => new BankStatementUploadResponse() ).ToList();
            }
        }
        private bool CanOpenFile()
        {
                return true;
        }

        private async void OpenFile()
        {
            _openDialog = new OpenFileDialog();
            _openDialog.Title = "Select File to Upload";
            // The picker lists .out, .txt and .940 files; UploadFile checks the extension again
            // itself.
            _openDialog.Filter = "Out Files (*.out)|*.out|Text Files (*.txt)|*.txt|940 Files (*.940)|*.940";
            // The dialog's return value is not read; UploadFile works from FileName instead.
            _openDialog.ShowDialog();
            UploadFile();
            // Copies whatever MemoryStream holds, so a rejected or cancelled pick leaves the
            // earlier compressed text in place.
            _compressedText = MemoryStream;
        }

        public string UploadFile()
        {
            string path = _openDialog.FileName;
            if (_openDialog.FileName != null)
            {
                // The extension is compared as "*" plus its lowercase form; for example,
                // "Stmt.TXT" gives ".TXT", then "*.txt", which matches.
                string[] strArray = { "*.txt", "*.out", "*.940" };
                var fileExtension = Path.GetExtension(_openDialog.FileName);
                // A cancelled picker leaves FileName empty, the extension is then empty, "*"
                // matches no pattern, and null is returned without touching ShowFileName.
                if (strArray.Any(s => s.Equals("*" + fileExtension.ToLower())))
                {
                    ShowFileName = _openDialog.FileName;
                    var text = System.IO.File.ReadAllText(path);
                    // The whole file is read as text and kept only in compressed Base64 form.
                    MemoryStream = CompressToMemoryStream(text);
                }
                else
                {
                    return null;
                }
            }
            return MemoryStream;
        }

        /// <summary>
        /// UTF-8 bytes of the text are deflated at the fastest level into a memory buffer and
        /// returned as Base64.
        /// </summary>
        private string CompressToMemoryStream(string uncompressedString)
        {
            byte[] compressBeforeByte;
            using (MemoryStream memoryStreamBefore = new MemoryStream(Encoding.UTF8.GetBytes(uncompressedString)))
            {
                using (MemoryStream memoryStreamAfter = new MemoryStream())
                {
                    // leaveOpen true keeps memoryStreamAfter usable after the deflate stream is
                    // disposed; disposal flushes the final block, so ToArray must come after this
                    // using block.
                    using (DeflateStream deflateStream = new DeflateStream(memoryStreamAfter, CompressionLevel.Fastest, true))
                    {
                        memoryStreamBefore.CopyTo(deflateStream);
                    }
                    compressBeforeByte = memoryStreamAfter.ToArray();
                }
            }
            return Convert.ToBase64String(compressBeforeByte);
        }
        private bool CanSaveFile()
        {
            return true;
        }

        private async void SaveFile()
        {
            // Validate applies the bank name and file name rules from AddValidationRule.
            if (Validate())
            {
                // Empty compressed text means no accepted file has been read.
                if (!string.IsNullOrEmpty(_compressedText))
                {
                    MT940FileParseRequest request=new MT940FileParseRequest();
                    request.FileContent= _compressedText;
                    request.BankSwiftCode = SelectedBank.BankSwiftCode;
                    request.CoyId = _coyId;
                    request.IsAddedFromEmail = false;
                    _requestId = string.Empty;
                    AddIsBusy();
                    // A default token is never cancelled, so the catch is reached only if the
                    // service itself throws cancellation.
                    CancellationToken token=new CancellationToken();
                    try
                    {
                       
                        _requestId = await VMService.DataService.SSFinanceAPI.GetMT940FileParse(request, token);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Any on a string is true when it has at least one character, so an empty id
                    // counts as a failure.
                    if (_requestId != null && _requestId.Any()) 
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "File upload process initiated successfully.");
                        // Listeners on this token receive the new request id.
                        Messenger.Default.Send(_requestId, "EntBankStatementRefreshLogsToken");
                    }
                    else
                    { VMService.DialogService.AlertOnUI(Common.Model.MessageType.Critical, "File upload cannot be initiated."); }
                    
                    // The dialog closes after both the success and the failure message.
                    this.CloseAfterSave();
                }   
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Critical, "Invalid file.");
                }
            }
        }

        private void ChartHeader_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void AddValidationRule()
        {
            AddPropertyValidation(() => SelectedBank, () =>
            {
                // The bank must be set and carry a non-empty name; the empty placeholder set in
                // RefreshAsync fails this rule.
                return (SelectedBank != null && SelectedBank != null && !string.IsNullOrEmpty(SelectedBank.BankName)) ? null : "Bank name cannot be blank.";
            });

            AddPropertyValidation(() => ShowFileName, () =>
            {
                // ShowFileName is set only when an accepted file was read.
                return string.IsNullOrWhiteSpace(ShowFileName) ? "No file is selected." : null;
            });
        }

        public override void Cleanup()
        {
            if (ShowFileName != null)
            {
                ShowFileName = null;
            }
            if (BankList != null)
            {
                // The list is emptied in place before base cleanup, while the file name and
                // compressed text are reset to null.
                BankList.Clear();
            }
            if (MemoryStream != null)
            {
                MemoryStream = null;
            }
            base.Cleanup();
        }
    }
}
