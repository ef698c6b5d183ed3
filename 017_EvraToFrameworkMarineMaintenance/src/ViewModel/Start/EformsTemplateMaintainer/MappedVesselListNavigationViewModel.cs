/*
 * Shows the vessels mapped to one e-form template. RefreshAsync first pulls the template id, count
 * type and template view model out of a parameter dictionary. Only when the id is not blank does
 * it build a new vessel mapping collection for that id, load its vessel details asynchronously and
 * refresh its view. Cleanup releases the template and the collection.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// The owner passes the "EformId", "SelectedCountType" and "EformTemplate" keys in the
    /// dictionary given to RefreshAsync.
    /// </summary>
    public class MappedVesselListNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Held only between ExtractParameters and RefreshAsync, to decide whether and for which
        /// template the vessel list is loaded.
        /// </summary>
        private string _etpId = null;
        private EFormTemplateVesselMappingCollectionViewModel _vesselList;
        private EformTemplateViewModel _eformDetail;

        private string _formType;

        #endregion

        #region Constructors

        public MappedVesselListNavigationViewModel()
            : base("Mapped Vessels", "Mapped Vessels", null)
        {
        }

        #endregion

        #region Properties

        public EFormTemplateVesselMappingCollectionViewModel VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        public EformTemplateViewModel EformDetail
        {
            get { return _eformDetail; }
            set { Set(() => EformDetail, ref _eformDetail, value); }
        }

        public string FormType
        {
            get { return _formType; }
            set { Set(() => FormType, ref _formType, value); }
        }

        #endregion

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            // When the id is blank, nothing is loaded and any VesselList from an earlier refresh
            // is kept.
            if (!string.IsNullOrWhiteSpace(_etpId))
            {
                VesselList = new EFormTemplateVesselMappingCollectionViewModel(NavigationContext, true) { EFormTemplateId = _etpId };
                // The load is awaited before the view refresh, so the view is refreshed over the
                // loaded vessel details.
                await VesselList.RefreshVesselDetailsAsync();
                // Refreshes the collection view so that the bound list shows the newly loaded
                // items.
                VesselList.View.Refresh();
            }
        }

        private void ExtractParameters(object parameter)
        {
            // A parameter that is not a dictionary leaves all three values as they were before.
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> tempParameters = parameter as Dictionary<string, object>;
                if (tempParameters != null)
                {
                    // A missing key resets the id to null, which stops RefreshAsync from building
                    // a list.
                    this._etpId = (tempParameters.ContainsKey("EformId")) ? this._etpId = Convert.ToString(tempParameters["EformId"]) : null;

                    this.FormType = (tempParameters.ContainsKey("SelectedCountType")) ? Convert.ToString(tempParameters["SelectedCountType"]) : null;
                    this.EformDetail = (tempParameters.ContainsKey("EformTemplate")) ? tempParameters["EformTemplate"] as EformTemplateViewModel : null;
                }
            }
        }



        /// <summary>
        /// The inner collection is cleaned up before its reference is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (EformDetail != null)
            {
                this.EformDetail = null;
            }

            if (VesselList != null)
            {
                VesselList.Cleanup();
                VesselList = null;
            }

            base.Cleanup();
        }
    }
}
