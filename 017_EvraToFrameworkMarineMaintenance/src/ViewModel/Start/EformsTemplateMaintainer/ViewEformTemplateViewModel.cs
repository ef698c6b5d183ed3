/*
 * Displays the PDF of an e-form template with zoom controls. Refresh resets the zoom to 1.0, takes
 * the template from a parameter dictionary and loads its PDF. The PDF comes from the template's
 * byte stream when there is one. Otherwise the form name's ".xft" is replaced by ".pdf" and the
 * file is fetched from the configured EformsFolder, either over HTTP or from a file path. Zoom
 * changes in steps of 0.1 within limits, and any property change re-evaluates both zoom commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using Patagames.Pdf.Net;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.Eforms;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Views the PDF of an eform template
    /// </summary>
    public class ViewEformTemplateViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Read once from the "EformsFolder" app setting; it is used only when a template has no
        /// byte stream.
        /// </summary>
        private readonly string _eformsFolder;
        private EformTemplate _entity;
        private PdfDocument _pdfDocument;
        /// <summary>
        /// The zoom factor, where 1.0 is set on each Refresh and the commands keep it roughly
        /// between 0.5 and 2.5.
        /// </summary>
        private double _zoomLevel;

        private RelayCommand _zoomInCommand;
        private RelayCommand _zoomOutCommand;

        #endregion

        #region Properties

        public PdfDocument PDFDocument
        {
            get { return _pdfDocument; }
            set { Set(() => PDFDocument, ref _pdfDocument, value); }
        }

        public double ZoomLevel
        {
            get { return _zoomLevel; }
            set { Set(() => ZoomLevel, ref _zoomLevel, value); }
        }

        public RelayCommand ZoomInCommand
        {
            // Created lazily on first access, and after Cleanup drops it, the next access creates
            // it again.
            get { return _zoomInCommand ?? (_zoomInCommand = new RelayCommand(ZoomIn, CanZoomIn)); }
        }

        public RelayCommand ZoomOutCommand
        {
            get { return _zoomOutCommand ?? (_zoomOutCommand = new RelayCommand(ZoomOut, CanZoomOut)); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewEformTemplateViewModel" /> class.
        /// </summary>
        public ViewEformTemplateViewModel()
            : base("View Eform Template", "View Eform Template", new ResourceIcon("DocumentGeometry"))
        {
            // This handler is removed again in Cleanup.
            base.PropertyChanged += OnPropertyChanged;

            // The PDF library is initialised here, before any PdfDocument.Load call in
            // PopulatePdfDocument.
            PdfCommon.Initialize("YOUR-PDF-LICENSE-KEY");

            _eformsFolder = ConfigurationManager.AppSettings["EformsFolder"];
        }

        #endregion

        #region Methods

        #region Load/Unload Data Methods

        /// <summary>
        /// Load the data for the selected EformTemplate
        /// </summary>
        /// <param name="parameter">Parameter should be dictionary containing an EformTemplate</param>
        protected override void Refresh(object parameter)
        {
            ZoomLevel = 1.0;

            // A direct cast, so a parameter that is not a dictionary throws InvalidCastException,
            // while a null parameter returns early after the zoom has already been reset.
            Dictionary<string, object> tempParameters = (Dictionary<string, object>)parameter;

            if (tempParameters == null)
                return;

            _entity = tempParameters.ContainsKey("EformTemplate") ? tempParameters["EformTemplate"] as EformTemplate : null;

            this.PopulatePdfDocument();
        }

        /// <summary>
        /// Unload the data for the selected EformTemplate
        /// </summary>
        public override void Cleanup()
        {
            if (_entity != null)
                _entity = null;

            if (_pdfDocument != null)
            {
                // The loaded document is disposed before its reference is dropped.
                _pdfDocument.Dispose();
                _pdfDocument = null;
            }

            if (_zoomInCommand != null)
                _zoomInCommand = null;
            if (_zoomOutCommand != null)
                _zoomOutCommand = null;

            // The handler is unhooked before base cleanup so that it no longer runs against the
            // released commands.
            base.PropertyChanged -= OnPropertyChanged;

            base.Cleanup();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Raises Command.RaiseCanExecuteChanged when a binded property value changes
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This runs on every property change, including ZoomLevel and PDFDocument, and so
            // keeps the enabled state of the zoom buttons current.
            ZoomInCommand.RaiseCanExecuteChanged();
            ZoomOutCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region PDF Methods

        /// <summary>
        /// Populate the data from the entity and set in a property
        /// </summary>
        private void PopulatePdfDocument()
        {
            // A stored byte stream takes priority over the folder, and this load is not wrapped in
            // the error handling below.
            if (_entity.TemplateByteStream != null)
            {
                PDFDocument = PdfDocument.Load(_entity.TemplateByteStream, new PdfForms());
            }
            else
            {
                // For example, "Survey.xft" becomes "Survey.pdf"; Replace changes every occurrence
                // of ".xft" in the name, not just the extension.
                string fileName = _entity.FormName.Replace(".xft", ".pdf");

                try
                {
                    // Any folder value that starts with "http", including "https", is fetched as a
                    // URL.
                    if (this._eformsFolder.StartsWith("http"))
                    {
                        // The file name is appended directly, so the configured URL needs its own
                        // trailing slash.
                        WebRequest request = WebRequest.Create(this._eformsFolder + fileName);
                        byte[] bytes;
                        using (WebResponse response = request.GetResponse())
                        using (Stream responseStream = response.GetResponseStream())
                        {
                            bytes = ReadFully(responseStream);
                        }

                        PDFDocument = PdfDocument.Load(bytes, new PdfForms());
                    }
                    else
                    {
                        // Otherwise the folder is treated as a local or share path and joined to
                        // the file name with a backslash.
                        PDFDocument = PdfDocument.Load(this._eformsFolder + @"\" + fileName, new PdfForms());
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the fetch or load shows an error alert and leaves PDFDocument
                    // as it was.
                    VMService.DialogService.AlertOnUI(MessageType.Error, $"Error when loading PDF document: {ex.Message}. Generally only active documents can be viewed.");
                }
            }
        }

        private static byte[] ReadFully(Stream input)
        {
            // Copies the stream in 16 KB chunks until Read returns 0, then returns all of the
            // bytes collected.
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        #endregion

        #region Commands Methods

        private bool CanZoomIn()
        {
            // The limit is checked before each step, so the zoom level can pass 2.5 by up to one
            // 0.1 step; CanZoomOut behaves the same way at 0.5.
            return ZoomLevel < 2.5;
        }

        private void ZoomIn()
        {
            ZoomLevel += 0.1;
        }

        private bool CanZoomOut()
        {
            return ZoomLevel > 0.5;
        }

        private void ZoomOut()
        {
            ZoomLevel -= 0.1;
        }

        #endregion

        #endregion
    }
}
