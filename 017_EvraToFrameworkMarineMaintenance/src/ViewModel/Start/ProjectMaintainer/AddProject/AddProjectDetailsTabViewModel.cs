/*
 * Builds the details tab used when adding, editing or viewing a project. The constructor stores
 * the mode flags, the shared project object and the attribute lookup list, then fills the category
 * and status choices and sets up the project's attachment collection. SharedObject and
 * IsProjectCodeVisible must be set before the initialisers run, because both read them. Changes to
 * the attachment collection are passed on to whoever subscribes to ExternalChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.ProjectMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Common = EvraTo.Framework.Common;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer.AddProject
{
    public class AddProjectDetailsTabViewModel : TabItemViewModel<ProjectDetailsListResponseViewModel>
    {
        /// <summary>
        /// Invoked each time the attachment collection reports a change. It may stay null when
        /// nobody subscribes.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Attribute lookups passed in by the caller. They are split into Categories and Status by
        /// lookup code. A null or empty list leaves both collections empty.
        /// </summary>
        List<MaintenanceAttributeLookup> _attributLookupResponse;
        private DocumentDetailCollectionViewModel _items;
        private bool _isViewMode;
        private SpecialisedObservableCollection<Lookup> _categories;
        private SpecialisedObservableCollection<Lookup> _status;
        private ProjectDetailsListResponseViewModel _sharedObject;
        private bool _isProjectCodeVisible;

        public DocumentDetailCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public bool IsViewMode
        {
            get => _isViewMode;
            set => Set(() => IsViewMode, ref _isViewMode, value);
        }

        public SpecialisedObservableCollection<Lookup> Categories
        {
            get
            {
                return _categories;
            }
            set
            {
                Set(() => Categories, ref _categories, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> Status
        {
            get
            {
                return _status;
            }
            set
            {
                Set(() => Status, ref _status, value);
            }
        }

        public ProjectDetailsListResponseViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        public bool IsProjectCodeVisible
        {
            get => _isProjectCodeVisible;
            set => Set(() => IsProjectCodeVisible, ref _isProjectCodeVisible, value);
        }

        public AddProjectDetailsTabViewModel(
        INavigationContext navigationContext,
        ProjectDetailsListResponseViewModel sharedObject, bool isViewMode, bool isEdit, List<MaintenanceAttributeLookup> attributLookupResponse)
        : base(navigationContext, "DETAILS", true, true)
        {
            this.IsViewMode = isViewMode;
            this.SharedObject = sharedObject;
            // The project code is shown when editing or viewing. For a new project both flags are
            // false, which also makes InitialiseCategoriesAndStatus apply a default status.
            this.IsProjectCodeVisible = isEdit || isViewMode;
            this._attributLookupResponse = attributLookupResponse;

            // Categories and status come before attachments. Both steps need SharedObject, which
            // is assigned above.
            this.InitialiseCategoriesAndStatus();
            this.InitialiseAttachments();
        }

        private void InitialiseCategoriesAndStatus()
        {
            Categories = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            Status = new SpecialisedObservableCollection<Lookup>(NavigationContext);

            if (_attributLookupResponse != null && _attributLookupResponse.Any())
            {
                foreach (MaintenanceAttributeLookup value in _attributLookupResponse)
                {
                    // An entry with the ProjectCategory code becomes a category. An entry with the
                    // ProjectStatus code becomes a status unless its AttributeId is the
                    // ActiveWithoutMLA key. Entries with any other code are skipped.
                    if (value.LookupCode == EnumsHelper.GetKeyValue(MaintenanceAttributeLookupCode.ProjectCategory))
                    {
                        Categories.Add(
                            new Lookup()
                            {
                                Identifier = value.AttributeId,
                                Description = value.AttributeName
                            });
                    }
                    else if (value.LookupCode == EnumsHelper.GetKeyValue(MaintenanceAttributeLookupCode.ProjectStatus) && value.AttributeId != EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ProjectStatus.ActiveWithoutMLA))
                    {
                        Status.Add(
                            new Lookup()
                            {
                                Identifier = value.AttributeId,
                                Description = value.AttributeName
                            });
                    }
                }
            }

            // For a new project, the status defaults to the Active key and the dirty flag is
            // cleared. This keeps the default from counting as an edit. SharedObject must be
            // non-null on this path.
            if (!IsProjectCodeVisible)
            {
                SharedObject.MlaIdStatus = EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ProjectStatus.Active);
                SharedObject.RemoveIsDirty();
            }
        }

        private void InitialiseAttachments()
        {
            // The collection is built only when none exists yet. SourceId uses null propagation,
            // so a missing shared object gives a null source id.
            if (this.Items == null)
            {
                this.Items = new DocumentDetailCollectionViewModel(
                    NavigationContext,
                    new AttachmentParameters()
                    {
                        SourceId = this.SharedObject?.ProjectId,
                        DocumentSubModule = SubModule.ProjectOverviewAttachment,
                        Category = DocumentCategory.Project,
                        EtxId = "GLAS00000224"
                    });
            }

            // The handler is attached before Refresh, so any change notification raised while
            // loading already reaches ExternalChanges.
            Items.OnDocumentCollectionChanged += RaiseExternalChanges;
            Items.Refresh();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Cleans up the categories and attachments, then sets them to null so that a second call
        /// skips them before reaching the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (Categories != null)
            {
                Categories.Cleanup();
                Categories = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            base.Cleanup();
        }
    }
}
