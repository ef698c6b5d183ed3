/*
 * Holds one symptom row of the kind listed in HDMReportWorkOrder.WorkOrderSymptoms, with a
 * free-text Comment and an IsDeleted flag that defaults to false, plus an HrwId named as on the
 * parent.
 */
#region NameSpaces

using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMReportWorkOrderSymptom
    {
        public string HwsId { get; set; }
        public string HrwId { get; set; }
        public string PwsId { get; set; }
        public string Comment { get; set; }
        public bool IsDeleted { get; set; }
        public string SymptomDescription { get; set; }
    }
}
