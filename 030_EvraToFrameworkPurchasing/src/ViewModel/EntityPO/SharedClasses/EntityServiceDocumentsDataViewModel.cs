/*
 * Holds the document being added or edited in the attachment dialog, building on
 * BaseAttachmentViewModel. In add mode, OnItemCreation turns each file path into an
 * EntityServiceTechnicalDocumentWrapper tagged with the parent and category ids that Initialise
 * read from the parameter dictionary. In edit mode the constructor receives an existing wrapper as
 * SelectedDocument. CanSave allows saving only when the selected wrapper passes its own checks and
 * is dirty or the view model is in add mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    public class EntityServiceDocumentsDataViewModel : BaseAttachmentViewModel
    {
        #region "Fields"

        /// <summary>
        /// Read by Initialise from "ParentId" and given to each wrapper OnItemCreation creates; it
        /// stays null if Initialise has not run.
        /// </summary>
        private string _parentId;
        private string _categoryId;
        #endregion
        #region "Constructor"

        public EntityServiceDocumentsDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction, Action closeAfterSave)
            : base(context, closeAction, closeAfterSave, files, parameter)
        {
            
        }

        /// <summary>
        /// Edit-mode constructor. A null wrapper leaves SelectedDocument unset, so CanSave stays
        /// false.
        /// </summary>
        public EntityServiceDocumentsDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction, Action closeAfterSave, EntityServiceTechnicalDocumentWrapper selectedDocument)
            : base(context, closeAction, closeAfterSave, files, parameter)
        {
            if (selectedDocument != null)
            {
                // The handler is attached before assignment, so any later property change on the
                // document re-runs the command checks; this is how Save becomes enabled once a
                // field changes.
                selectedDocument.PropertyChanged += SelectedDocument_PropertyChanged;
                SelectedDocument = selectedDocument;
            }
        }
        void SelectedDocument_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }
        #endregion
        public override void Initialise(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> cust_parameter = parameter as Dictionary<string, object>;
                this._parentId = (string)cust_parameter["ParentId"];
                // CategoryId is optional; when it is absent, _categoryId stays null and the
                // wrappers receive null.
                if (cust_parameter.ContainsKey("CategoryId"))
                {
                    _categoryId = Convert.ToString(cust_parameter["CategoryId"]);
                }
            }
        }
        
        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            SpecialisedObservableCollection<EntityServiceTechnicalDocumentWrapper> entities = null;

            // In design mode the wrappers are built with the parameterless constructor, and no
            // rules are added.
            if (IsInDesignMode)
            {
                entities = new SpecialisedObservableCollection<EntityServiceTechnicalDocumentWrapper>(NavigationContext, files.Select(x => new EntityServiceTechnicalDocumentWrapper()));
            }
            else
            {
                entities = new SpecialisedObservableCollection<EntityServiceTechnicalDocumentWrapper>(NavigationContext, files.Select(x => new EntityServiceTechnicalDocumentWrapper(NavigationContext, x, _parentId, _categoryId)));
                // Must add validation rules then set entities clean.
                entities.ToList().ForEach(x =>
                {
                    x.AddValidationRules();
                    x.SetStartMarkDirty();
                });
            }

            return entities;
        }

        #region "CanSave"

        /// <summary>
        /// In edit mode an unchanged document has IsDirty false, so Save stays disabled unless
        /// IsAddMode is set; in add mode only the wrapper's own CanSave matters.
        /// </summary>
        protected override bool CanSave()
        {
            EntityServiceTechnicalDocumentWrapper viewModel = (SelectedDocument as EntityServiceTechnicalDocumentWrapper);

            return viewModel != null && viewModel.CanSave() && (viewModel.IsDirty || IsAddMode);
        }
        #endregion
    }
}
