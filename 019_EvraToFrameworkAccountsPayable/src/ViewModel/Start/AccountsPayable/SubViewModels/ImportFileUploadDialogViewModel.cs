/*
 * Lets the user choose a bank and a local .txt, .out or .940 file, then sends the file's text to
 * the import finalisation service as Deflate-compressed Base64. RefreshAsync reads the caller's
 * company ID, company type and crew flag, takes the callback to run after a successful import,
 * sets the title and starts loading the bank list. OpenFile shows the picker; UploadFile reads and
 * compresses the chosen file into MemoryStream, which OpenFile then copies into _compressedText.
 * SaveFile checks the two rules registered in Initialise (bank name and file name), posts the
 * compressed text and reports the outcome.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class ImportFileUploadDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// This is set from the caller's dictionary in RefreshAsync, invoked with the service's
        /// result string after a successful import, and cleared in Cleanup.
        /// </summary>
        public Action<string> RefreshListAfterImport;
        string _compressedText;
        OpenFileDialog _openDialog;
        List<Framework.Common.Model.Finance.BankStatementUploadResponse> _bankList;
        Framework.Common.Model.Finance.BankStatementUploadResponse _selectedBank;
        string _showFileName;
        /// <summary>
        /// Holds the Base64 text that CompressToMemoryStream produced for the last accepted file.
        /// </summary>
        string _memoryStream;
        string _coyId;
        string _accountingCompanyType;
        bool _isCalledFromCrewAP;
        #endregion

        #region Properties
       
        public List<Framework.Common.Model.Finance.BankStatementUploadResponse> BankList
        {
            get { return _bankList; }
            set { Set(() => BankList, ref _bankList, value); }
        }
        public  Framework.Common.Model.Finance.BankStatementUploadResponse 
            SelectedBank
        {
            get { return _selectedBank; }
            set { Set(() => SelectedBank, ref _selectedBank, value); }
        }

        public string ShowFileName
        {
            get { return _showFileName; }
            set { Set(() => ShowFileName, ref _showFileName, value); }
        }
        public string MemoryStream
        {
            get { return _memoryStream; }
            set { Set(() => MemoryStream, ref _memoryStream, value); }
        }
        private bool _isInitialLoad=true;
        public bool IsInitialLoad
        {
            get
            {
                return _isInitialLoad;
            }

            set
            {
                Set(()=>IsInitialLoad, ref _isInitialLoad, value);
            }
        }


        #endregion

        #region Commands
        RelayCommand _openFileCommand;
        public RelayCommand OpenFileCommand
        {
            get { return _openFileCommand ?? (_openFileCommand = new RelayCommand(OpenFile, CanOpenFile)); }
        }
        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveFile, CanSaveFile)); }
        }
        #endregion

        #region Constructor
        public ImportFileUploadDialogViewModel()
            :base("Vessel Import File Upload", "Vessel Import File Upload")
        {
        }
        #endregion


        #region Methods

        #region Data

        public override Task RefreshAsync(object parameter)
        {
            Task memoryTask;

            // The parameter must be a dictionary with CoyId and AccountingCompanyType as strings
            // and IsCalledFromCrewAP as bool. It must also hold the callback under
            // CrewAPImportFileToken or EntityAPImportFileToken, depending on that flag. A missing
            // key throws, and a value of the wrong type fails its cast.
            if (parameter != null)
            {
                Dictionary<string, object> input = parameter as Dictionary<string, object>;
                _coyId = (string)input["CoyId"];
                _accountingCompanyType = (string)input["AccountingCompanyType"];
                _isCalledFromCrewAP = (bool)input["IsCalledFromCrewAP"];
              

                if (_isCalledFromCrewAP == true)
                {
                    Title = "Vessel Crew Import File Upload";
                    RefreshListAfterImport = (Action<string>)input["CrewAPImportFileToken"];
                }
                else
                {
                    RefreshListAfterImport = (Action<string>)input["EntityAPImportFileToken"];
                }
                // The entity check runs after the crew branch, so an Entity company type overrides
                // the crew title; crew true with type Entity ends with "Entity Import File
                // Upload".
                if (_accountingCompanyType == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.AccountingCompanyType.Entity))
                {
                    Title = "Entity Import File Upload";
                }
            }
            // The bank load is started without waiting for it. It uses the _accountingCompanyType
            // set above and fills BankList whenever it returns, after this method has moved on.
            memoryTask = GetBankList();

            // An empty item keeps SelectedBank non-null; its blank BankName fails the bank rule
            // until the user picks a real bank.
            SelectedBank = new Framework.Common.Model.Finance.BankStatementUploadResponse();
            return base.RefreshAsync(parameter);
        }

        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        public override bool CanClose()
        {
            // Keeps the dialog open while a bank load or an import is running.
            return !IsBusy && base.CanClose();
        }

        #endregion

        protected override void Initialise()
        {
            AddValidationRule();
            base.Initialise();
        }
        private async Task GetBankList()
        {
            BankStatementUploadDetailRequest req = new BankStatementUploadDetailRequest();
            req.AbgStatus = true;
            req.IsImportFinaliseFileUpload = true;
          
            req.AccountingCompanyType = _accountingCompanyType;
            List<Common.Model.Finance.BankStatementUploadResponse> bankDetails = null;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                AddIsBusy();
     bankDetails = await VMService.DataService.SSFinanceAPI.GetBankStatamentUploadDetails(req, token); ;
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call leaves bankDetails null, so the earlier list is kept.
            if (bankDetails != null)
            {
                BankList = bankDetails;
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
            _openDialog.Filter = "Text Files (*.txt)|*.txt|Out Files (*.out)|*.out|940 Files (*.940)|*.940";
            // The dialog result is not checked; UploadFile decides from the chosen name's
            // extension whether anything is read.
            _openDialog.ShowDialog();
            UploadFile();

            // When UploadFile rejects the file, MemoryStream keeps its earlier value, so
            // _compressedText still holds the last accepted file's content.
            _compressedText = MemoryStream;
        }
        public string UploadFile()
        {
            string path = _openDialog.FileName;
            if (_openDialog.FileName != null)
            {
                string[] extensions = { "*.txt", "*.out", "*.940" };
                string fileExtension = Path.GetExtension(_openDialog.FileName);

                // The extension is lowercased and given a leading asterisk to match the list; for
                // example, "Report.TXT" gives ".TXT", which becomes "*.txt" and is accepted.
                if (extensions.Any(s => s.Equals("*" + fileExtension.ToLower())))
                {
                    ShowFileName = Path.GetFileName(_openDialog.FileName);
                    // The whole file is read into memory as text and is then encoded as UTF-8
                    // bytes for compression.
                    var streamReader = File.ReadAllText(path);

                    MemoryStream = CompressToMemoryStream(streamReader);
                }
                else
                {
                    return null;
                }
            }
            return MemoryStream;
        }

        private string CompressToMemoryStream(string uncompressedString)
        {
            byte[] compressedBytes;

            using (var uncompressedStream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(uncompressedString)))
            {
                using (var memoryStream = new System.IO.MemoryStream())
                {
                    // With leaveOpen true, memoryStream stays usable after the compressor is
                    // disposed. Disposing the compressor writes the final Deflate block, so
                    // ToArray has to come after this using block.
                    using (var compressorStream = new DeflateStream(memoryStream, CompressionLevel.Fastest, true))
                    {
                        uncompressedStream.CopyTo(compressorStream);
                    }

                    compressedBytes = memoryStream.ToArray();
                }

            }
            // The output is raw Deflate data with no zlib or gzip header, carried as Base64 text
            // so it fits in the request's string field.
            return Convert.ToBase64String(compressedBytes);
        }
        private bool CanSaveFile()
        {
            return true;
        }
        private async void SaveFile()
        {
            if (Validate() == true)
            {
                // Validation checks only the bank and the file name; this check stops a save when
                // no file content has been produced.
                if (!string.IsNullOrEmpty(_compressedText))
                {
                    ImportFinalisationFileRequest request = new ImportFinalisationFileRequest();
                    request.FileContent = _compressedText;
                    request.AbgId = SelectedBank.AbgID;
                    request.FileName = ShowFileName;
                    string result = null;
                    AddIsBusy();
                    try
                    {
                        // A cancelled call leaves result null, and it is reported below as a
                        // failed import.
                        result = await VMService.DataService.AccountsServiceCoreAPI.ImportFinalisationFile(request, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Any non-empty string from the service counts as success and is passed to the
                    // caller's callback.
                    if (!string.IsNullOrEmpty(result))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "File import process initiated successfully.");
                        if (RefreshListAfterImport != null)
                        {
                            RefreshListAfterImport(result);
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "File Import Failed.");
                    }
                    // The dialog closes after both success and failure, but stays open when the
                    // file content is missing.
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid file.");
                }
            }
        }
        private void ChartHeader_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        private void AddValidationRule()
        {
            // A null bank, or one whose BankName is null or empty, returns the error message;
            // returning null means the value is valid.
            AddPropertyValidation(() => SelectedBank, () =>
            {
                if (SelectedBank != null  && !String.IsNullOrEmpty(SelectedBank.BankName))
                {
                 
                }
                else
                {
                    return "Bank name cannot be blank.";
                }
                return null;
            });
            AddPropertyValidation(() => ShowFileName, () =>
            {
                if (string.IsNullOrWhiteSpace(ShowFileName))
                {
                    return "No file is selected.";
                }
                return null;
            });
        }
        /// <summary>
        /// Drops the callback so the dialog no longer holds the caller's delegate. BankList is
        /// emptied in place, and the field keeps the empty list.
        /// </summary>
        public override void Cleanup()
        {
            RefreshListAfterImport = null;
            _isCalledFromCrewAP = false;
            if (ShowFileName != null)
            {
                ShowFileName = null;
            }
            if (BankList != null)
            {
                BankList.Clear();
            }
            if (MemoryStream != null)
            {
                MemoryStream = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
