/*
 * A vessel mapping tab built around an EformVesselMappingCommonViewModel for one template.
 * Validate lets the tab pass when the template applies to all vessels. Otherwise it requires both
 * the template's stored vessel mappings and the current vessel selection to be non-empty, and it
 * shows an error when they are not. The result is combined with the base validation into
 * IsTabValid. The owner can forward form group text to the inner view through SetFormGroupMsg, and
 * can be told of tab selection through OnTabSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Add/Edit tab for vessel mapping
    /// </summary>
    public class VesselMappingAddEditTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Typed as BaseViewModel, so every method that uses it first checks that it is the common
        /// vessel mapping type and does nothing if it is not.
        /// </summary>
        private BaseViewModel _vesselMappingView;
        #endregion
        #region Events
        /// <summary>
        /// An optional callback that the owner assigns; OnSelected invokes it if set and does
        /// nothing when it is null.
        /// </summary>
        public Action OnTabSelected;

        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the vessel mapping view.
        /// </summary>
        /// <value>
        /// The vessel mapping view.
        /// </value>
        public BaseViewModel VesselMappingView
        {
            get { return this._vesselMappingView; }
            set { Set(() => this.VesselMappingView, ref this._vesselMappingView, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselMappingAddEditTabViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="eformDetails">The eform details.</param>
        /// <param name="raiseCommandChanges">The raise command changes.</param>
        /// <param name="eformTypes">The eform types.</param>
        /// <param name="attributeList">The attribute list.</param>
        public VesselMappingAddEditTabViewModel(INavigationContext context, EformTemplateViewModel eformDetails, Action raiseCommandChanges, SpecialisedObservableCollection<EformType> eformTypes = null, List<EFormMaintainerAttributeDetailResponse> attributeList = null)
            : base(context, "VESSEL MAPPING", true, false)
        {
            // The template details go straight into the inner view; the eformTypes and
            // attributeList arguments are not used in this constructor.
            this.VesselMappingView = new EformVesselMappingCommonViewModel(this.NavigationContext, raiseCommandChanges, false, eformDetails);

        }

        #endregion

         /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            bool validated = true;

            if (this.VesselMappingView is EformVesselMappingCommonViewModel)
            {
                EformVesselMappingCommonViewModel EformVesselMappingTab = this.VesselMappingView as EformVesselMappingCommonViewModel;

                if (EformVesselMappingTab != null)
                {
                    // For example, when IsApplicableToAllVessel is true the tab passes whatever
                    // the selection is. When it is false, and the entity has two stored mappings
                    // but the current selection is empty, the check fails.
                    if ((EformVesselMappingTab.SharedObject.IsApplicableToAllVessel == true)
                        || (EformVesselMappingTab.SharedObject.Entity.VesselMappings != null 
                        && EformVesselMappingTab.SharedObject.Entity.VesselMappings.Any()
                        && EformVesselMappingTab.SelectedVesselMappingList != null
                        && EformVesselMappingTab.SelectedVesselMappingList.Any()))
                    {
                        validated = validated;
                    }
                    else
                    {
                        // The error alert is shown each time Validate runs in this state.
                        validated = false;
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "At least one vessel must be selected.");
                    }
                }
            }
            // Because of the && short-circuit, base.Validate is only called when the vessel check
            // has passed.
            this.IsTabValid = validated && base.Validate();

            return this.IsTabValid;
        }

        /// <summary>
        /// Passes the group text on to the inner view; it has no effect if the view is not the
        /// common mapping type.
        /// </summary>
        public void SetFormGroupMsg(string groups)
        {
            if (this.VesselMappingView is EformVesselMappingCommonViewModel)
            {
                EformVesselMappingCommonViewModel EformVesselMappingTab = this.VesselMappingView as EformVesselMappingCommonViewModel;

                if (EformVesselMappingTab != null)
                {
                    EformVesselMappingTab.SetSelectedformGroup(groups);
                }
            }
        }

        protected override void OnSelected()
        {
            if (this.OnTabSelected != null)
            {
                this.OnTabSelected();
            }
        }

        #region Cleanup

        public override void Cleanup()
        {
            // The inner view is cleaned up before its reference is dropped.
            if (this.VesselMappingView != null)
            {
                this.VesselMappingView.Cleanup();
                this.VesselMappingView = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
