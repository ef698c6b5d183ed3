/*
 * Carries one accounting company id and a list of Guid row identifiers, so several basic service
 * items can go in one request.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeleteBasicServiceItemRequest
    {
        public string AccountingCompanyId { get; set; }
        public List<Guid> BasicServiceItemRowIdentifiers { get; set; }
    }
}
