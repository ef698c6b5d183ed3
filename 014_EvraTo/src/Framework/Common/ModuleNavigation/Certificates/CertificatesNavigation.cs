/*
 * Holds a selected certificate id and an optional start date, with an empty NamespaceDoc class
 * alongside.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Certificates
{
    internal class NamespaceDoc
    {

    }
    public class PortPlanningParamters
    {
        public string SelectedCertificateId { get; set; }
        public DateTime? StartDate { get; set; }
    }

}
