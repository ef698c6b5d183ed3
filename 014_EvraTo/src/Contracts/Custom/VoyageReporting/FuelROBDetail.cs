/*
 * One fuel remaining-on-board row for a tank and grade, with consumption category and fuel type
 * given as ids and names. The value, tank capacity and previous ROB are nullable floats, and
 * Reason is free text.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class FuelROBDetail
    {
        public string PpeId { get; set; }
        public string SpaId { get; set; }
        public string PlkIdConsumptionCategory { get; set; }
        public string PlkIdFuelType { get; set; }
        public string FuelTypeName { get; set; }
        public float? PpeValue { get; set; }
        public string TankId { get; set; }
        public string TankName { get; set; }
        public string GradeId { get; set; }
        public string GradeName { get; set; }
        public float? TankCapacity { get; set; }
        public float? PreviousROB { get; set; }
        public string Reason { get; set; }
        public string ConsumptionCategory { get; set; }
    }
}
