/*
 * Drives the add-attachment list for voyage reporting on top of BaseAttachmentViewModel:
 * Initialise pulls vessel, mod and parent identifiers, document category and tab mode out of a
 * dictionary, and OnItemCreation turns each selected file path into a
 * VoyageReportingDocumentAddEditViewModel carrying those values. A vessel identifier has to be
 * stored before items are created, or no items are produced. CanSave adds a check on the currently
 * selected document to the base rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Attachment
{
    [Obsolete]
    public class VoyageReportingDocumentDataViewModel : BaseAttachmentViewModel
    {
        private string _parentId;
        private string _vesselId;
        private string _modId;

        private MOCDocumentCategory _documentCategory;
        private bool _isAttachmentTabModeEnable;
        private string _buttonLabel;

        /// <summary>
        /// Read-only from outside; it is set only by Initialise and decides both the button text
        /// and what each created item is told.
        /// </summary>
        public bool IsAttachmentTabModeEnable
        {
            get { return _isAttachmentTabModeEnable; }
        }

        public string ButtonLabel
        {
            get { return _buttonLabel; }
            set { Set(()=>ButtonLabel,ref _buttonLabel,value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageReportingDocumentDataViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="parameter"></param>
        /// <param name="files">The files.</param>
        /// <param name="closeAction">The close action.</param>
        public VoyageReportingDocumentDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction)
            : base(context, closeAction, files, parameter)
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageReportingDocumentDataViewModel"/> class.
        /// </summary>
        public VoyageReportingDocumentDataViewModel() :
             base(Common.Services.Default.NavigationContext.DesignContext(), null, null, null)
        {
            // The parameterless constructor uses a design-time navigation context; the sample item
            // is added only under the designer.
            if (IsInDesignMode)
            {
                IsAddMode = true;
                Items = new List<VoyageReportingDocumentAddEditViewModel>() { new VoyageReportingDocumentAddEditViewModel() };

            }
        }

        /// <summary>
        /// Initialises the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Initialise(object parameter)
        {
            // Keys that are absent leave the matching field unchanged, and a parameter that is not
            // a dictionary changes no field at all.
            var containerDictionay = parameter as Dictionary<string, object>;

            // As in the navigation view model, the explicit casts throw InvalidCastException if a
            // key holds a value of another type.
            if (containerDictionay != null && containerDictionay.ContainsKey("VesselId"))
            {
                _vesselId = (string)containerDictionay["VesselId"];
            }

            if (containerDictionay != null && containerDictionay.ContainsKey("ModId"))
            {
                _modId = (string)containerDictionay["ModId"];
            }

            if (containerDictionay != null && containerDictionay.ContainsKey("ParentId"))
            {
                _parentId = (string)containerDictionay["ParentId"];
            }

            if (containerDictionay != null && containerDictionay.ContainsKey("DocumentCategory"))
            {
                _documentCategory = (MOCDocumentCategory)containerDictionay["DocumentCategory"];
            }

            if (containerDictionay != null && containerDictionay.ContainsKey("IsAttachmentTabModeEnable"))
            {
                _isAttachmentTabModeEnable = (bool)containerDictionay["IsAttachmentTabModeEnable"];
            }

            // Example: a dictionary with IsAttachmentTabModeEnable set to true gives "Save";
            // without that key the earlier value is kept, which is false on a new instance, giving
            // "Add".
            ButtonLabel = _isAttachmentTabModeEnable ? "Save" : "Add";

        }

        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            // A null, empty or whitespace vessel identifier means no documents are built and null
            // is returned.
            if (!String.IsNullOrWhiteSpace(_vesselId))
            {
                // Each file path becomes one add/edit view model, which is given the stored
                // vessel, mod and parent identifiers, the category and the tab mode; a null files
                // sequence makes Select throw ArgumentNullException.
                var documents = new SpecialisedObservableCollection<VoyageReportingDocumentAddEditViewModel>(NavigationContext, files.Select(
                    x => new VoyageReportingDocumentAddEditViewModel(NavigationContext, _vesselId, _modId, _parentId, x, _documentCategory, _isAttachmentTabModeEnable)));
                // ToList gives a list to run ForEach over; each created item gets its validation
                // rules and has its starting dirty state marked.
                documents.ToList().ForEach(x =>
                {
                    x.AddValidationRules();
                    x.SetStartMarkDirty();
                });
                return documents;
            }
            return null;
        }

        protected override bool CanSave()
        {
            // Saving needs the base rule to pass, a selected document of the voyage-reporting
            // add/edit type, and that document's own CanSave; a missing selection or another
            // document type disables it.
            var item = SelectedDocument as VoyageReportingDocumentAddEditViewModel;
            return base.CanSave() && item != null && item.CanSave();
        }


    }
}
