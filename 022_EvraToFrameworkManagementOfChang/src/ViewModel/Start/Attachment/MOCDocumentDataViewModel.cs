/*
 * Backs the dialog that turns a set of selected file paths into MOCDocumentAddEditViewModel
 * entries for a management-of-change record. Initialise reads the vessel, record, parent, category
 * and mode settings from a dictionary parameter, and OnItemCreation passes them to one entry per
 * file. CanSave combines the base rule with the selected entry's own CanSave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment
{
    [Obsolete]
    public class MOCDocumentDataViewModel : BaseAttachmentViewModel
    {
        private string _parentId;
        private string _vesselId;
        private string _modId;
        private MOCDocumentCategory _documentCategory;
        /// <summary>
        /// Read from "IsAttachmentTabModeEnable" in Initialise. It decides both ButtonLabel and
        /// which save branch every created entry takes.
        /// </summary>
        private bool _isAttachmentTabModeEnable;
        private string _buttonLabel;
        #region Properties

        /// <summary>
        /// Get attachment tab mode enable
        /// </summary>
        public bool IsAttachmentTabModeEnable => _isAttachmentTabModeEnable;

        public string ButtonLabel
        {
            get { return _buttonLabel; }
            set { Set(() => ButtonLabel, ref _buttonLabel, value); }
        }
        #endregion Properties

        public MOCDocumentDataViewModel(INavigationContext context,
             object parameter,
             List<string> files,
             Action closeAction)
            : base(context, closeAction, files,parameter)
        {
        }

        public MOCDocumentDataViewModel()
            : base(DesignNavigationContext.DesignContext(),closeAction:null,files:null,parameter:null)
        {
            // Sample entry for the designer only; at run time the list comes from OnItemCreation.
            if (IsInDesignMode)
            {
                IsAddMode = true;
                Items = new List<MOCDocumentAddEditViewModel>(new[] { new MOCDocumentAddEditViewModel() });
            }
        }

        #region BaseAttachmentViewModel Overridable Methods

        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            // Returns null until Initialise has stored a non-blank vessel id, so no entries are
            // built without one.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var list = new SpecialisedObservableCollection<MOCDocumentAddEditViewModel>(NavigationContext,
                                files.Select(x => new MOCDocumentAddEditViewModel(NavigationContext, _vesselId, _modId, _parentId, x, _documentCategory,    _isAttachmentTabModeEnable)));
                // Every entry gets the title rule and start-dirty marking before the collection is
                // returned.
                list.ToList().ForEach(x =>
                {
                    x.AddValidationRules();
                    x.SetStartMarkDirty();
                });
                return list;
            }
            return null;
        }

        #endregion BaseAttachmentViewModel Overridable Methods

        public override void Initialise(object parameter)
        {
            // Each key is optional. A missing key, or a parameter that is not a string-to-object
            // dictionary, leaves that field's previous value in place, and a present value of the
            // wrong type makes its cast throw.
            Dictionary<string, object> param = parameter as Dictionary<string, object>;
            if (param != null && param.ContainsKey("VesselId"))
            {
                _vesselId = (string)param["VesselId"];
            }
            if (param != null && param.ContainsKey("ModId"))
            {
                _modId = (string)param["ModId"];
            }
            if (param != null && param.ContainsKey("ParentId"))
            {
                _parentId = (string)param["ParentId"];
            }
            if (param != null && param.ContainsKey("DocumentCategory"))
            {
                _documentCategory = (MOCDocumentCategory)param["DocumentCategory"];
            }
            if (param != null && param.ContainsKey("IsAttachmentTabModeEnable"))
            {
                _isAttachmentTabModeEnable = (bool)param["IsAttachmentTabModeEnable"];
            }
            // "Save" in attachment-tab mode and "Add" otherwise, matching the direct-save and
            // message branches of the entries.
            ButtonLabel = _isAttachmentTabModeEnable ? "Save" : "Add";
        }

        #region BaseAttachmentViewModel Overrides

        /// <summary>
        /// Can Save
        /// </summary>
        /// <returns></returns>
        protected override bool CanSave()
        {
            // Only a selected MOCDocumentAddEditViewModel can enable save, and only until that
            // entry has been saved.
            var item = SelectedDocument as MOCDocumentAddEditViewModel;

            return base.CanSave() && item != null && item.CanSave();
        }

        #endregion BaseAttachmentViewModel Overrides
    }
}
