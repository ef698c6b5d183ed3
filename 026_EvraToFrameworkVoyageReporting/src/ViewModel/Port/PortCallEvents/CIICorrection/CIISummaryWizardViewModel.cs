/*
 * Builds the summary step of the same fuel correction wizard from the shared
 * PosFuelCorrectionDetailViewModel. It shows the attachment group headings and a fuel consumption
 * grid for the shared vessel. The constructor removes LO and FW entries from the consumption
 * attributes and merges the tank list into one entry per ROB type. It then builds a
 * FuelROBEditableCollection from those two lists and fills its cells from the attribute details
 * already on the shared entity. The caller's callback is handed to the grid as ExternalChanges,
 * and Cleanup releases the grid.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIISummaryWizardViewModel : BaseViewModel
    {
        /// <summary>
        /// Caller's callback, given to the grid as ExternalChanges and set to null in Cleanup.
        /// </summary>
        private Action _raiseCommandChanges;
        /// <summary>
        /// The same list object the caller passed in, after LO and FW entries are removed from it
        /// in place.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;
        /// <summary>
        /// A new list holding one merged entry per RobTypeId, built in the constructor; it is never
        /// the caller's list.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;
        

        private PosFuelCorrectionDetailViewModel _sharedData;
        public PosFuelCorrectionDetailViewModel SharedData
        {
            get { return _sharedData; }
            set { Set(() => this.SharedData, ref _sharedData, value); }
        }

        private string _distanceTravelledDocument;
        public String DistanceTravelledDocument
        {
            get { return _distanceTravelledDocument; }
            set { Set(() => this.DistanceTravelledDocument, ref _distanceTravelledDocument, value); }
        }
        private string _consumptionDocument;
        public String ConsumptionDocument
        {
            get { return _consumptionDocument; }
            set { Set(() => this.ConsumptionDocument, ref _consumptionDocument, value); }
        }
        private string _otherEvidenceDocument;
        public String OtherEvidenceDocument
        {
            get { return _otherEvidenceDocument; }
            set { Set(() => this.OtherEvidenceDocument, ref _otherEvidenceDocument, value); }
        }

        private FuelROBEditableCollection _fuelConsumptions;
        public FuelROBEditableCollection FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set { Set(() => this.FuelConsumptions, ref _fuelConsumptions, value); }            
        }

        private bool _isExpanded = true;
        public bool IsExpanded
        {
            get { return _isExpanded = true; }
            set
            {
                Set(() => this.IsExpanded, ref _isExpanded, value);
            }
        }

        private string _distanceTravelledNote; 
        public String DistanceTravelledNote
        {
            get { return _distanceTravelledNote; }
            set { Set(() => this.DistanceTravelledNote, ref _distanceTravelledNote, value); }
        }
        private string _consumptionNote;
        public String ConsumptionNote
        {
            get { return _consumptionNote; }
            set { Set(() => this.ConsumptionNote, ref _consumptionNote, value); }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(this.NavigateVessel));
            }
        }
        


        public CIISummaryWizardViewModel(INavigationContext navigationContext, Action raiseCommandChanges,
            PosFuelCorrectionDetailViewModel sharedData, List<PortEventAttributeMappingDetail> consumptionList, List<PortEventAttributeDetail> tankList) : base(navigationContext)
        {
            this._raiseCommandChanges = raiseCommandChanges;

            // Assigned to the field directly, so no SharedData change notification is raised
            // during construction.
            this._sharedData = sharedData;
            this.SetDocumentHeader();
            this._consumptionList = consumptionList;
            if (this._consumptionList != null && this._consumptionList.Any())
            {
                //remove LO and FW
                List<string> consumptionsToRemove = new List<string>
                    {
                        ConsumptionCategoryAttribute.LO.GetKeyValue(),
                        ConsumptionCategoryAttribute.FW.GetKeyValue()
                    };
                // RemoveAll changes the caller's own list, so the caller also loses these entries.
                _consumptionList.RemoveAll(x => consumptionsToRemove.Contains(x.PlkIdAttribute));
            }
            // Tanks are grouped by RobTypeId: their capacities are summed, and the fuel type name
            // of the first tank of that type is kept. For example, two tanks of one type with
            // capacities 300 and 200 and one tank of another type with 150 give two entries, 500
            // and 150. A null or empty tankList leaves this list empty rather than null.
            this._tankList = new List<PortEventAttributeDetail>();
            if (tankList != null && tankList.Any())
            {
                ((from a in (tankList.Select(x => x.RobTypeId)).Distinct()
                  select a).ToList()).ForEach(x =>
                  {
                      this._tankList.Add(new PortEventAttributeDetail { RobTypeId = x, 
                          TankCapacity =  (from a in tankList
                                           where a.RobTypeId == x
                                           select a.TankCapacity).Sum(),

                          FuelTypeName = (from a in tankList
                                          where a.RobTypeId == x
                                          select a).FirstOrDefault().FuelTypeName
                      });
                  });
            }            

            // Runs after both lists are ready, because the grid receives them when it is built.
            // sharedData must not be null here, since the grid is built with SharedData.VesId.
            // Cells are filled only when the shared entity exists.
            this.InitialiseFuelConsumptions();
            if(_sharedData != null && _sharedData.Entity != null)
                SetCellData(TransformAttributeList(_sharedData.Entity.AttributeDetails));
        }

        /// <summary>
        /// Builds the grid only once, with the prepared tank and consumption lists and the shared
        /// vessel id; the null and boolean arguments are passed as they stand.
        /// </summary>
        private void InitialiseFuelConsumptions()
        {
            if (this._fuelConsumptions == null)
            {
                this.FuelConsumptions = new FuelROBEditableCollection(this.NavigationContext, null, this.SharedData.VesId, this._tankList, this._consumptionList, false, true, false)
                {
                    ExternalChanges = this._raiseCommandChanges
                };
            }
        }

        private void NavigateVessel()
        {
            if (!String.IsNullOrWhiteSpace(this.SharedData.VesId))
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(this.SharedData.VesId, false, false);
            }
        }

        private void SetDocumentHeader()
        {
            this.DistanceTravelledDocument = DocumentCategoryType.DistanceTravelledDocument.GetDescription();
            this.ConsumptionDocument = DocumentCategoryType.FuelFlowDocument.GetDescription();
            this.OtherEvidenceDocument = DocumentCategoryType.SupportingDocument.GetDescription();
            
            this.DistanceTravelledNote = "Attach copies of deck logbook entries or ECDIS track.";       
            this.ConsumptionNote = "Attach photographic evidence of flow meter readings or tank sounding at the start or end of the adjustment.";
        }

        /// <summary>
        /// Does nothing when the grid was not built.
        /// </summary>
        private void SetCellData(List<PortEventAttributeDetail> cellData)
        {
            if (this._fuelConsumptions != null)
            {
                this._fuelConsumptions.SetCellData(cellData);
            }
        }

        /// <summary>
        /// Maps each correction attribute to a PortEventAttributeDetail that carries only the
        /// attribute, fuel type, tank and grade ids; its other fields keep their defaults. Null
        /// input returns null, which SetCellData passes on to the grid unchanged. An empty input
        /// returns an empty list.
        /// </summary>
        private List<PortEventAttributeDetail> TransformAttributeList(List<EvraTo.Framework.Common.Model.Marine.VoyageReporting.PosFuelCorrectionAttributeDetail> attributeList)
        {
            if (attributeList != null)
            {
                List<PortEventAttributeDetail> result = new List<PortEventAttributeDetail>();
                foreach (var item in attributeList)
                {
                    result.Add(new PortEventAttributeDetail
                    {
                        AttributeId = item.PlkIdFuelCorrectionTypeAttribute,
                        RobTypeId = item.PlkIdFuelType,
                        TankId = item.TankId,
                        GrdId = item.GradeId
                    });
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// The grid is cleaned up and its field set to null directly, so no FuelConsumptions change
        /// notification is raised here.
        /// </summary>
        public override void Cleanup()
        {
             this._raiseCommandChanges = null;

            if (this._navigateVesselCommand != null)
            {
                this._navigateVesselCommand = null;
            }

            if (this._fuelConsumptions != null)
            {
                this._fuelConsumptions.Cleanup();
                this._fuelConsumptions = null;
            }

            base.Cleanup();          
        }
    }
}
