/*
 * Holds fixed English messages for failed validation of a Poslist entity; every member is a const
 * string, so its text is compiled into any assembly that references it.
 */
namespace EvraTo.DataServices.ShipSure.DAL.DatabaseGeneric.Messages
{
    public static  class PoslistEntityValidationMessages
    {
        #region Public Constants

        public const string DeparturePortRequired = "From port cannot be blank.";
        public const string DepartureDateRequired = "Departure date cannot be blank.";
        public const string ArrivalPortRequired = "To port cannot be blank.";
        public const string ArrivalDateRequired = "Arrival date cannot be blank.";
        public const string ChartererRequired = "Charterer cannot be blank.";
        public const string AgentTypeOneRequried = "Agent 1 Type cannot be blank.";
        public const string AgentTypeTwoRequried = "Agent 2 Type cannot be blank.";
        /// <summary>
        /// Unlike the messages above, which report a blank value, this one covers a crew count of
        /// zero or below.
        /// </summary>
        public const string NumberOfCrewRequried = "Number of Crew must be greater than zero.";


        #endregion
    }
}
