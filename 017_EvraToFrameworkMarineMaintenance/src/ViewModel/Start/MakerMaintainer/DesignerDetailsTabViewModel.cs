/*
 * Holds the designers linked to one maker for a maker tab, and gathers them back when the maker is
 * saved. The constructor keeps the maker id and builds a MakerDesignerCollectionViewModel whose
 * change callback forwards to ExternalChanges. It then fills that collection from the maker
 * entity's DesignerDetail. Validate blocks the tab while any designer is inactive and not deleted.
 * SetDesignerDetails turns the kept rows into entities stamped as designer relations. IsTabDirty
 * joins the tab's own dirty flag with the collection's, and Cleanup releases the collection and
 * the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource.Properties;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.DataServices.Shared.Enumerations;


namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class DesignerDetailsTabViewModel : TabItemViewModel<MakerInformationViewModel>
    {
        #region Properties

        /// <summary>
        /// Callback supplied by the owner; invoked whenever the designer collection reports a
        /// change, and cleared in Cleanup.
        /// </summary>
        public Action ExternalChanges;
        private string _makerId;
        private MakerDesignerCollectionViewModel _designerList;

        public MakerDesignerCollectionViewModel DesignerList
        {
            get { return _designerList; }
            set { Set(() => DesignerList, ref _designerList, value); }
        }

        #endregion
        #region Constructor

        public DesignerDetailsTabViewModel(INavigationContext navigationContext, MakerInformationViewModel makerDetails, Action raiseCommandChanges)
            : base(navigationContext, "DESIGNER", true, false)
        {
            // The list must be created before AddDesignerList runs, because AddDesignerList skips
            // filling when _designerList is still null.
            ExternalChanges = raiseCommandChanges;
            _makerId = makerDetails?.MakerId;
            InitialiseDesignerList(makerDetails);
            AddDesignerList(makerDetails);

        }

        public DesignerDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "DESIGNER", true, false)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion
        #region Overrides
        public override bool Validate()
        {
            // Only inactive rows that are not deleted fail the tab; an inactive designer marked
            // deleted is ignored. A null list also fails. Example: IsActive false and IsDeleted
            // false gives an invalid tab and shows the warning.
            IsTabValid = DesignerList != null && !DesignerList.Any(x => !x.IsActive && !x.IsDeleted);
            if (!IsTabValid)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "There are some inactive designers mapped to maker.");
            }
            return IsTabValid;
        }
        #endregion
        #region Methods

        public List<MakerDesignerDetail> SetDesignerDetails()
        {
            List<MakerDesignerDetail> designerList = new List<MakerDesignerDetail>();
            // A row is kept when it already has a REL_Id or is not deleted. A deleted row with
            // REL_Id "" is dropped, while a deleted row with a REL_Id is still sent.
            if (DesignerList != null && DesignerList.Any(x => !string.IsNullOrWhiteSpace(x.REL_Id) || !x.IsDeleted))
            {
                DesignerList.Where(x => !string.IsNullOrWhiteSpace(x.REL_Id) || !x.IsDeleted).ToList().ForEach(detail =>
                {
                    // The relation type is overwritten on every kept row before its Entity is
                    // added, so each entry leaves as a Designer relation.
                    detail.RelationTypeId = EnumsHelper.GetKeyValue(MakerRelationType.Designer);
                    designerList.Add(detail.Entity);
                });
            }
            return designerList;
        }

        private void InitialiseDesignerList(MakerInformationViewModel makerDetails)
        {
            // The collection calls back through RaiseExternalChanges, which reads ExternalChanges
            // at call time, so later changes to the field still take effect.
            DesignerList = new MakerDesignerCollectionViewModel(NavigationContext, makerDetails.MakerId) { ExternalChanges = RaiseExternalChanges };
        }

        private void AddDesignerList(MakerInformationViewModel makerDetails)
        {
            if (makerDetails != null && makerDetails.Entity != null && _designerList != null)
            {
                // Does nothing when the maker, its entity or the list is null, leaving an empty
                // collection.
                _designerList.AddDesigners(makerDetails.Entity.DesignerDetail);
            }
        }

        public bool IsTabDirty()
        {
            // After Cleanup the list is null, so only the tab's own IsDirty flag counts.
            return IsDirty || (_designerList != null && _designerList.IsListDirty());
        }

        private void RaiseChanges(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private void RaiseExternalChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseExternalChanges();
        }

        /// <summary>
        /// Guards against a null callback, which is the state after Cleanup or when the owner
        /// passed none.
        /// </summary>
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        public override void Cleanup()
        {
            if (_designerList != null)
            {
                // The collection is cleaned before the reference is dropped, so nothing on the tab
                // holds it afterwards.
                _designerList.Cleanup();
                _designerList = null;
            }

            ExternalChanges = null;
            base.Cleanup();
        }

        #endregion
    }
}
