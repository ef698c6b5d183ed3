/*
 * Lets the user pick PDF, JPEG or PNG for a download and returns the choice through the Closed
 * callback of a CrewDownloadAsParam. Initialise builds the three options. Refresh marks the
 * preselected option, disables PDF unless the incoming type is PDF, and exposes each option
 * through its own property for binding. Save passes the selected type to the callback and Cancel
 * passes null, and both then close. Initialise must run before Refresh, as the design-mode
 * constructor does, because Refresh searches the list that Initialise builds.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    public class DownloadAsDocumentViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Callback taken from the parameter: it receives null on cancel, otherwise the chosen
        /// type.
        /// </summary>
        private Action<DocumentFileType?> _completed;
        private List<DownloadAsType> _listSelectaleItems;

        private DownloadAsType _pdf;
        private DownloadAsType _jpeg;
        private DownloadAsType _png;
        #endregion

        #region Properties

        public DownloadAsType PDF
        {
            get { return _pdf; }
            set { Set(() => PDF, ref _pdf, value); }
        }

        public DownloadAsType JPEG
        {
            get { return _jpeg; }
            set { Set(() => JPEG, ref _jpeg, value); }
        }

        public DownloadAsType PNG
        {
            get { return _png; }
            set { Set(() => PNG, ref _png, value); }
        }

        #endregion

        #region Command

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// In design mode the navigation lifecycle is replayed by hand with a PDF preselection, so
        /// the designer shows all three options.
        /// </summary>
        public DownloadAsDocumentViewModel() : base("Download As", "Select file type for Download As", null)
        {
            ShowTransparentBackground = true;
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                Initialise();
                Refresh(new CrewDownloadAsParam { SelectedDocumentType = DocumentFileType.Pdf });
            }
        }

        protected override void Initialise()
        {
            // Every option starts enabled and unselected; Refresh then adjusts both.
            _listSelectaleItems = new List<DownloadAsType>
            {
                new DownloadAsType { DocumentType = DocumentFileType.Pdf,Label = "PDF",IsEnable=true},
                new DownloadAsType { DocumentType = DocumentFileType.Jpeg, Label = "JPEG",IsEnable=true},
                new DownloadAsType { DocumentType = DocumentFileType.Png, Label = "PNG" ,IsEnable=true}
            };
        }

        protected override void Refresh(object parameter)
        {
            var param = parameter as CrewDownloadAsParam;
            if (param != null)
            {
                _completed = param.Closed;

                // Only the three offered types can be preselected; any other value falls back to
                // JPEG, so First always finds a match.
                if (param.SelectedDocumentType == DocumentFileType.Pdf || param.SelectedDocumentType == DocumentFileType.Png
                    || param.SelectedDocumentType == DocumentFileType.Jpeg)
                {
                    _listSelectaleItems.First(item => item.DocumentType == param.SelectedDocumentType).IsSelected = true;
                }
                else
                {
                    _listSelectaleItems.First(item => item.DocumentType == DocumentFileType.Jpeg).IsSelected = true;
                }

                // PDF stays enabled only when the source is already PDF; for example, a PNG
                // preselection leaves PNG selected and PDF disabled.
                if (param.SelectedDocumentType != DocumentFileType.Pdf)
                {
                    _listSelectaleItems.First(item => item.DocumentType == DocumentFileType.Pdf).IsEnable = false;
                }
            }

            // Runs even when no parameter arrived, so the bound properties are always filled from
            // the list.
            PDF = _listSelectaleItems.First(item => item.DocumentType == DocumentFileType.Pdf);
            JPEG = _listSelectaleItems.First(item => item.DocumentType == DocumentFileType.Jpeg);
            PNG = _listSelectaleItems.First(item => item.DocumentType == DocumentFileType.Png);
        }

        private void Cancel()
        {
            if (_completed != null)
            {
                _completed(null);
            }
            CloseAfterSave();
        }

        private void Save()
        {
            if (_completed != null)
            {
                // Refresh never clears IsSelected, so First takes the earliest selected option in
                // list order (PDF, JPEG, PNG); if none is selected, First throws.
                _completed(_listSelectaleItems.First(item => item.IsSelected).DocumentType);
            }
            CloseAfterSave();
        }

        public override void Cleanup()
        {
            _completed = null;
            base.Cleanup();
        }

        #endregion
    }
    /// <summary>
    /// One bindable download option: its file type, its label, whether the view may offer it and
    /// whether it is picked.
    /// </summary>
    public class DownloadAsType : BaseViewModel
    {
        #region Private Variables
        private bool _isEnable;
        private bool _isSelected;
        private string _lable;
        #endregion

        #region Public Properties

        public DocumentFileType DocumentType { get; set; }

        public bool IsEnable
        {
            get { return _isEnable; }
            set { Set(() => IsEnable, ref _isEnable, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        public string Label
        {
            get { return _lable; }
            set { Set(() => Label, ref _lable, value); }
        }

        #endregion
    }
}
