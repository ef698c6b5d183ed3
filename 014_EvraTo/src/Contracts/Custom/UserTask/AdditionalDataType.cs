namespace EvraTo.Contracts.Custom.UserTask
{
    /// <summary>
    /// Values are persisted numbers spaced by 10; keep existing values fixed.
    /// </summary>
    public enum AdditionalDataType
    {
        SystemUrlLink = 0,
        Information = 10,
        ContactDetails = 20,
        Appointment = 30,
        Document = 40,
        HelloSignContract = 50,
        AcceptReject = 60,

        /// <summary>A place (location) as the additional data of a task.</summary>
        PLACE = 70,

        // The same kinds under the upper-case names the task manager's dialogs also use.
        SystemLink = SystemUrlLink,
        INFORMATION = Information,
        CONTACT = ContactDetails,
        APPOINTMENT = Appointment,
        DOCUMENT = Document,
        SIGNCONTRACT = HelloSignContract,
        ACCEPT_REJECT = AcceptReject

    }
}
