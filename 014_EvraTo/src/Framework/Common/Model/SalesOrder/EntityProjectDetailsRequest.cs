/*
 * Project details filter: company id, status ids and extra columns to include, typed by
 * EntityProjectMaintainerAdditionalCol.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntityProjectDetailsRequest
    {
        public List<string> StatusIds { get; set; }
        public string CoyId { get; set; }
        public List<EntityProjectMaintainerAdditionalCol> AdditionalColumns { get; set; }
    }
}
