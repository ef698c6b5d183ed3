/*
 * Drives the add-attachment dialog. RefreshAsync unpacks an AttachmentParameter, builds an
 * editable attachment collection, wraps each selected file in an AttachmentWrapper, and preselects
 * the attachment type where only one is offered. Item and collection change events re-evaluate the
 * save command. Saving registers and runs each wrapper's validation rules; if every wrapper
 * passes, it uploads the attachments for the vessel and closes the dialog on success.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
    public class CrewOBAddAttachmentDialogViewModel : BaseNavigationViewModel
    {
        private string _vesselId;
        private string _oahId;

        private CrewOBAttachmentEditableCollectionViewModel _attachmentList;
        public CrewOBAttachmentEditableCollectionViewModel AttachmentList
        {
            get
            {
                return this._attachmentList;
            }
            set
            {
                Set(() => AttachmentList, ref _attachmentList, value);
            }
        }

        /// <summary>
        /// Starts enabled; each actual change re-evaluates the save command.
        /// </summary>
        private bool _isSaveEnable = true;
        public bool IsSaveEnable
        {
            get { return _isSaveEnable; }
            set
            {
                if (Set(() => IsSaveEnable, ref _isSaveEnable, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public CrewOBAddAttachmentDialogViewModel() : base("Add Attachment", "Add Attachment")
        {
            this.ShowTransparentBackground = true;
        }

        /// <summary>
        /// Trace: when disabled it returns false. When enabled with any attachment it returns true.
        /// When enabled with an empty or null list it falls back to NavigationContext.IsDirty.
        /// </summary>
        public bool CanSave()
        {
            if (IsSaveEnable)
            {
                if (AttachmentList != null && AttachmentList.Any())
                {
                    return true;
                }

                return NavigationContext != null && NavigationContext.IsDirty;
            }

            return IsSaveEnable;
        }

        public void Save()
        {
            // SaveAttachment runs without being awaited, so Save returns as soon as it starts.
            var task = this.SaveAttachment();
        }

        private async Task SaveAttachment()
        {
            // Rules are registered right before validating, because wrappers are built without
            // them. A repeat save does not duplicate them.
            this.AttachmentList.ToList().ForEach(x => x.AttachmentValidationRules());
            this.AttachmentList.ToList().ForEach(x => x.Validate());

            // Any invalid item stops the save and keeps the dialog open. UploadAttachments
            // returning false also keeps it open.
            var isValid = this.AttachmentList.All(x => x.IsValid);
            if (isValid)
            {
                var isSaveAttachment = await this.AttachmentList.UploadAttachments(this._vesselId);

                if (isSaveAttachment)
                {
                    CloseAfterSave();
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();

            var cancellationToken = GetCurrentCancellationToken();

            List<Lookup> currencyList = null;
            AttachmentParameter attachmnetParaemeter = null;
            AttachmentParameters attachmentParameter = null;
            List<string> _files = null;
            List<string> etxIds = null;
            string ophId = null;

            if (parameter != null)
            {
                attachmnetParaemeter = parameter as AttachmentParameter;
            }

            // All inputs come from the AttachmentParameter; any other parameter leaves them null.
            if (attachmnetParaemeter != null)
            {
                currencyList = attachmnetParaemeter.CurrencyList;
                attachmentParameter = attachmnetParaemeter.AttachmentParam;
                _files = attachmnetParaemeter.Files;
                etxIds = attachmnetParaemeter.EtxIds;
                ophId = attachmnetParaemeter.OphId;
                this._oahId = attachmnetParaemeter.OahId;
            }

            this._vesselId = attachmentParameter.VesselId;
            
            // The collection receives currencyList.GetClone(), while each wrapper below receives
            // currencyList itself.
            AttachmentList = new CrewOBAttachmentEditableCollectionViewModel(this.NavigationContext, attachmentParameter,currencyList.GetClone(), etxIds, ophId);

            if (AttachmentList != null)
            {
                AttachmentList.AccountType = attachmnetParaemeter.AccountType;
                AttachmentList.Refresh();
                // Set after Refresh; a blank ID is stored as null.
                AttachmentList.OahId = !string.IsNullOrWhiteSpace(_oahId) ? _oahId : null;
            }

            if (_files != null && _files.Any())
            {
                foreach (var selectedFile in _files)
                {
                    // One wrapper is made per file path. Each gets the dialog's ophId, so the Cash
                    // Advance Summary type links to it.
                    var crewAttachmentDetail = new AttachmentWrapper(NavigationContext, selectedFile, attachmentParameter, ophId, currencyList, attachmnetParaemeter.AccountType);
                    crewAttachmentDetail.SelectedOahId = !string.IsNullOrWhiteSpace(_oahId) ? _oahId : null;

                    if (AttachmentList != null)
                    {                       
                        AttachmentList.Add(crewAttachmentDetail);
                    }
                    
                    // Dirty tracking starts only after the wrapper is in the collection and its
                    // SelectedOahId is set.
                    crewAttachmentDetail.SetStartMarkDirty();
                }

                if(AttachmentList != null)
                {
                    foreach (var _singleRow in AttachmentList)
                    {
                        // For non-cash accounts the wrapper offers only ADM 10, so it is selected
                        // automatically. This also applies any preset currency from SelectedOahId.
                        if(_singleRow.DocumentCategoryList != null && _singleRow.DocumentCategoryList.Count == 1)
                        {
                            _singleRow.SelectedDocumentCategoryList = _singleRow.DocumentCategoryList[0];
                            RaiseCommandChanges();                            
                        }
                    }
                    // These subscriptions happen only when files were passed. With no files, item
                    // and collection changes do not re-evaluate the command.
                    this.AttachmentList.CollectionChanged += OnAttachmentListChanged;
                }

                if(AttachmentList != null && AttachmentList.Any())
                {
                    // Only items present now are subscribed; items added later fire only the
                    // collection handler.
                    AttachmentList.ToList().ForEach(x => x.PropertyChanged += OnItemPropertyChanged);                    
                }
            }

            return base.RefreshAsync(parameter);
        }

        void OnItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        void OnAttachmentListChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Handlers are removed before the collection is cleaned. The command is dropped so
            // that it is recreated if accessed again.
            if (this.AttachmentList != null)
            {
                this.AttachmentList.ToList().ForEach(x => x.PropertyChanged -= OnItemPropertyChanged);
                this.AttachmentList.CollectionChanged -= OnAttachmentListChanged;
                this.AttachmentList.Cleanup();
                this.AttachmentList = null;
            }
            this._saveCommand = null;

            base.Cleanup();
        }
    }
}
