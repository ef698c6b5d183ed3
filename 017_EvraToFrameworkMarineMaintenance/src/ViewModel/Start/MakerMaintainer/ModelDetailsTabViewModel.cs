/*
 * A tab holding a maker's model list, built from the maker's information when the tab is created.
 * Validate passes only when no model is both inactive and not deleted. SetModelDetails turns the
 * list into model entities for saving, and IsTabDirty combines the tab's own dirty flag with the
 * list's. Changes reported by the list are forwarded to the callback the owner supplies.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class ModelDetailsTabViewModel : TabItemViewModel<MakerInformationViewModel>
    {
        #region FIELDS
        string _makerId;
        MakerModelCollectionViewModel _modelList;
        public Action ExternalChanges;
        #endregion

        #region PROPERTIES
        public MakerModelCollectionViewModel ModelList
        {
            get { return _modelList; }
            set { Set(() => ModelList, ref _modelList, value); }
        }
        #endregion

        #region CONSTRUCTORS
        public ModelDetailsTabViewModel(INavigationContext navigationContext, MakerInformationViewModel makerDetails, Action raiseCommandChanges)
            : base(navigationContext, "MODEL", true)
        {
            // Callback supplied by the owner, run whenever the model list reports a change.
            ExternalChanges = raiseCommandChanges;
            _makerId = makerDetails?.MakerId;

            // Must run before AddModelList, which adds models only when the list already exists.
            InitialiseModelList(makerDetails);
            AddModelList(makerDetails);
        }

        public ModelDetailsTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "MODEL", true)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region METHODS

        public override bool Validate()
        {
            // For example, a model with IsActive false and IsDeleted true passes, but one with
            // IsActive false and IsDeleted false fails. A null list also fails.
            IsTabValid = ModelList != null && !ModelList.Any(x => !x.IsActive && !x.IsDeleted);
            if(!IsTabValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "There are some inactive models mapped to maker.");
            }
            return IsTabValid;
        }

        public List<MakerModelDetail> SetModelDetails()
        {
            List<MakerModelDetail> modelList = new List<MakerModelDetail>();

            // Keeps rows that already have a REL_Id even if they are deleted, and keeps any row
            // that is not deleted. A row added and then deleted without a REL_Id is dropped. When
            // nothing qualifies, an empty list is returned.
            if(ModelList != null && ModelList.Any(x=> !string.IsNullOrWhiteSpace(x.REL_Id) || !x.IsDeleted))
            {
                ModelList.Where(x => !string.IsNullOrWhiteSpace(x.REL_Id) || !x.IsDeleted).ToList().ForEach(detail => 
                {
                    // Each kept row is stamped with the Model relation type before its entity is
                    // added.
                    detail.RelationTypeId = EnumsHelper.GetKeyValue(MakerRelationType.Model);
                    modelList.Add(detail.Entity);
                });
            }

            return modelList;
        }

        private void InitialiseModelList(MakerInformationViewModel makerDetails)
        {
            // The list is given RaiseExternalChanges, so its changes reach the owner's callback.
            ModelList = new MakerModelCollectionViewModel(NavigationContext, makerDetails?.MakerId)
            {
                ExternalChanges = RaiseExternalChanges
            };
        }

        private void AddModelList(MakerInformationViewModel makerDetails)
        {
            if (makerDetails != null && makerDetails.Entity != null && _modelList != null)
                _modelList.AddModels(makerDetails.Entity.ModelDetail);
        }

        public bool IsTabDirty()
        {
            return IsDirty || (_modelList != null && _modelList.IsListDirty());
        }

        void RaiseChanges(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        void RaiseExternalChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseExternalChanges();
        }

        /// <summary>
        /// Does nothing when no callback is set, for example after Cleanup.
        /// </summary>
        void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Clearing ExternalChanges means the owner's callback is no longer held after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_modelList != null)
            {
                _modelList.Cleanup();
                _modelList = null;
            }

            ExternalChanges = null;
            base.Cleanup();
        }
        #endregion
    }
}
