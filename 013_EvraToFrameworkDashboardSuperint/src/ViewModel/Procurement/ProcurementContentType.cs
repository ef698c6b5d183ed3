namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
    /// <summary>
    /// Specifies type of the Procurement.
    /// </summary>
    internal enum ProcurementContentType
    {
        /// <summary>
        /// Budget
        /// </summary>
        Budget = 0,
        /// <summary>
        /// Order Status
        /// </summary>
        OrderStatus = 1
    }
}
