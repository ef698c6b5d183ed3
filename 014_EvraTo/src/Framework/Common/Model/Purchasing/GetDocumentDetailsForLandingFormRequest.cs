/*
 * Holds a list of OrderLineIds strings, null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetDocumentDetailsForLandingFormRequest
    {
        public List<string> OrderLineIds { get; set; }
    }
}
