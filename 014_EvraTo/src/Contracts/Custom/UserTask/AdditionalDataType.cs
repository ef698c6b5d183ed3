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
        AcceptReject = 60

    }
}
