/*
 * Backs the "PURPOSE & DESCRIPTION" tab for one drill campaign, sharing the campaign view model
 * its owner passes in. Two handlers are attached to the campaign's PropertyChanged event. One
 * forwards every change to the owner's ExternalChanges callback. The other recomputes IsTabEnabled
 * and, once the campaign is marked validated, reruns ValidateCampaign. The tab is read-only when
 * the caller asks for view mode or the campaign status is Approved. Validation requires a
 * non-blank purpose and a description that still has visible text once its HTML is removed.
 */
using GalaSoft.MvvmLight;
using System;
using System.ComponentModel;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.Txt;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    public class DrillPurposeDescriptionTabViewModel : TabItemViewModel<DrillCampaignMaintainerViewModel>
    {

        /// <summary>
        /// Declared with new, so it hides an inherited member of the same name. It holds the
        /// owner's callback, which runs on every campaign property change.
        /// </summary>
        public new Action ExternalChanges;

        /// <summary>
        /// Campaign Details View Model
        /// </summary>
        private DrillCampaignMaintainerViewModel _campaignDetails;

        public DrillCampaignMaintainerViewModel CampaignDetails
        {
            get
            {
                return this._campaignDetails;
            }
            set
            {
                Set<DrillCampaignMaintainerViewModel>(() => this.CampaignDetails, ref this._campaignDetails, value);
            }
        }
        
        private bool _isViewMode;
        public bool IsViewMode
        {
            get
            {
                return this._isViewMode;
            }
            set
            {
                Set<bool>(() => this.IsViewMode, ref this._isViewMode, value);
            }
        }

        /// <summary>
        /// Starts true, so the tab is enabled until a campaign change recomputes it.
        /// </summary>
        private bool _isTabEnabled = true;
        public bool IsTabEnabled
        {
            get
            {
                return this._isTabEnabled;
            }
            set
            {
                Set<bool>(() => this.IsTabEnabled, ref this._isTabEnabled, value);
            }
        }

        public DrillPurposeDescriptionTabViewModel(INavigationContext context, DrillCampaignMaintainerViewModel campaignDetails, Action raiseCommandChanges, bool isViewMode)
                                            : base(context, "PURPOSE & DESCRIPTION", true, false)
        {
            // Assigned to the field rather than the property, so no change notification is raised
            // during construction.
            this._campaignDetails = campaignDetails;
            if (this._campaignDetails != null)
            {
                this._campaignDetails.PropertyChanged += this.CampaignDetails_PropertyChanged;
                this._campaignDetails.PropertyChanged += this.OnSharedObjectPropertyChanged;
            }
            this.ExternalChanges = raiseCommandChanges;
            // The Approved status overrides the caller's flag. For example, isViewMode false with
            // status Approved still gives IsViewMode true.
            this.IsViewMode = isViewMode || campaignDetails.StatusId == EnumsHelper.GetKeyValue(DrillCampaignStatus.Approved);
        }
        
        public DrillPurposeDescriptionTabViewModel() : base(NavigationContext.DesignContext(), "PURPOSE & DESCRIPTION", true, false)
        {
            if (this.IsInDesignMode)
            {
            }
        }

        public override void Refresh(DrillCampaignMaintainerViewModel parameter)
        {
            // Only delegates to the base. This tab works from the shared campaign object, not from
            // the parameter.
            base.Refresh(parameter);
        }

        private void CampaignDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            this.RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        private void OnSharedObjectPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // A null IsDefault counts as false, which leaves the tab enabled. Only IsDefault true
            // disables it.
            this.IsTabEnabled = this.CampaignDetails != null && !this.CampaignDetails.IsDefault.GetValueOrDefault();
            this.RefreshTabValidation();
        }

        private void RefreshTabValidation()
        {
            // IsTabValid is left untouched until the campaign's IsValidated flag is true.
            if (this.CampaignDetails != null && this.CampaignDetails.IsValidated)
            {
                var isValid = this.ValidateCampaign();
            }
        }

        public bool ValidateCampaign()
        {
            // Assigns IsTabValid and returns the same value. A null campaign or entity, a blank
            // purpose, or a blank description all give false.
            return base.IsTabValid = this.CampaignDetails != null &&
                                     this.CampaignDetails.Entity != null &&
                                     !string.IsNullOrWhiteSpace(this.CampaignDetails.Entity.Purpose) &&
                                     !this.IsDescriptionBlank(this.CampaignDetails.Entity.DcdDescription);
        }

        private bool IsDescriptionBlank(string desc)
        {
            if (string.IsNullOrWhiteSpace(desc))
            {
                return true;
            }
            else
            {
                // The description is treated as HTML. It is imported with the Telerik HTML
                // provider and exported as plain text, so markup with no text, such as an empty
                // paragraph, counts as blank.
                ITextBasedDocumentFormatProvider exportFormat = new TxtFormatProvider();
                HtmlFormatProvider importFormat = new HtmlFormatProvider();
                string plainText = exportFormat.Export(importFormat.Import(desc));
                return string.IsNullOrWhiteSpace(plainText);
            }
        }

        public override void Cleanup()
        {
            if (this.CampaignDetails != null)
            {
                // The forwarding handler is removed before the shared campaign is cleaned up and
                // released.
                this.CampaignDetails.PropertyChanged -= this.CampaignDetails_PropertyChanged;
                this.CampaignDetails.Cleanup();
                this.CampaignDetails = null;
            }
            if (this.ExternalChanges != null)
            {
                // Each callback in the invocation list is removed, and the field is then nulled.
                foreach (Action d in this.ExternalChanges.GetInvocationList())
                {
                    this.ExternalChanges -= d;
                }
                this.ExternalChanges = null;
            }
            base.Cleanup();
        }
    }
}
