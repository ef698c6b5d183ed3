namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// The office moc audit log detail returned by GetOfficeMocAuditLog.
    /// </summary>
    public class OfficeMocAuditLogDetail
    {
    }
}
