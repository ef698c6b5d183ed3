/*
 * Backs the template maintainer screen, which owns the template list collection and the Add
 * command. Each RefreshAsync creates the collection on first use and reloads it. Add opens the
 * template dialog without a DMFId, so the dialog runs in add mode, and reloads the list when the
 * dialog closes after saving.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.TemplateMaintainer
{
    public class DocumentTemplateMaintainerViewModel : BaseNavigationViewModel
    {
        #region Properties

        #region Template List
        private DocumentTemplateEntityCollection _templateList;
        public DocumentTemplateEntityCollection TemplateList
        {
            get => this._templateList;
            set => this.Set(() => this.TemplateList, ref this._templateList, value);
        }

        #endregion

        #endregion
        #region Commands
        private RelayCommand _addCommand;
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
        #endregion

        public DocumentTemplateMaintainerViewModel() : base("Template Maintainer", "Template Maintainer")
        {
            if (IsInDesignMode) { }
        }

        /// <summary>
        /// Starts the list reload without awaiting it, so this method completes before the data
        /// arrives.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            GetDocumentTemplateMaintainerListAsync();
        }

        #region Get Document Template Maintainer List

        /// <summary>
        /// Creates the collection only once; later calls reuse it and just refresh it.
        /// </summary>
        private void GetDocumentTemplateMaintainerListAsync()
        {
            if (this.TemplateList == null) { this.TemplateList = new DocumentTemplateEntityCollection(base.NavigationContext); }
            this.TemplateList.Refresh();
        }
        #endregion
        #region Add


        /// <summary>
        /// Add is available only with the module permission for its own key.
        /// </summary>
        private bool CanAdd()
        {
            return VMService.ModuleService.GetSecurityKey("DocumentManager", "B047C6F8-9BD8-4343-9D76-ADDBF49C74E0").Permission;
        }
        private void Add()
        {
            VMService.ModuleNavigationService.DocumentManager.NavigateToAddDocumentTemplateDialog(this.NavigationContext, new DocumentManagerParameter()
            {
                OnClose = () =>
                {
                    this.GetDocumentTemplateMaintainerListAsync();                       
                }
            }); 
        }
        #endregion
        /// <summary>
        /// Cleans the list collection before releasing it and the command.
        /// </summary>
        public override void Cleanup()
        {
            if (_templateList != null)
            {
                _templateList.Cleanup();
                _templateList = null;
            }
            _addCommand = null;
            base.Cleanup();
        }

    }
}
