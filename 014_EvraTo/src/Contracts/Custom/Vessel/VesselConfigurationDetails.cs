/*
 * Holds per-vessel feature switches, mostly plain bools, which are sent and read as one record.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselConfigurationDetails
    {
        public string VesselId { get; set; }
        /// <summary>
        /// Plain bools start false, so any switch not set explicitly reads as off.
        /// </summary>
        public bool HasHotelDefectManager { get; set; }
        
        public bool HasEngineLogBook { get; set; }

        //Id of existing Configuration Record
        //Used when updating the vessel configuration
        public string VseId { get; set; }
        //Flag shows if Vessel has access to J & S Codes
        public bool IsEnableJobSurveyCode { get; set; }

        public bool IsEnableBelvitoCatalogue { get; set; }

        public bool HasAccessToVLink { get; set; }

        public bool HasAccessToWorkPlanningMenu { get; set; }


        public bool DonotShowServiceSparesInInventoryValueReport { get; set; }

        public bool EnableCargoBoilOffForConsumption { get; set; }

        public bool HasAccessToEPermitMenu { get; set; }

        public bool PMSWorkOrdersCanUseRiskAssessment { get; set; }

        public bool DefectCausationManadatory { get; set; }

        public bool DefectCorrectiveActionManadatory { get; set; }

        public bool EnableHseAndSafetyPrecautionsInSWO { get; set; }


        public bool RequiredEformForReportWorkDone { get; set; }

        /// <summary>
        /// This is the only nullable switch, so null is a third state distinct from false and
        /// readers must handle it separately.
        /// </summary>
        public bool? HasAccessToVPlatform { get; set; }
        public bool DefectRiskAndSafetyMandatory { get; set; }
        public bool CrewAcknowledgementMandatoryForToolboxTalk { get; set; }
        /// <summary>
        /// Nothing here ties this flag to CrewAcknowledgementMandatoryForToolboxTalk; each can be
        /// set independently.
        /// </summary>
        public bool ToolboxTalkCrewAcknowledgementWithPINPassword { get; set; }
        public bool ConsiderRiskFactorInJsaWorkflow { get; set; }

        public bool NewTreeWithComponentHierarchy { get; set; }

        /// <summary>
        /// Plain int, zero when unset.
        /// </summary>
        public int InspectionVersionNoInt { get; set; }
    }
}
