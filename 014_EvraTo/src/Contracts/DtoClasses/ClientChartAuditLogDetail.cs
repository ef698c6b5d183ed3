namespace EvraTo.Contracts.DtoClasses
{
    public class ClientChartAuditLogDetail
    {
    }
}
