/*
 * Filters units of measure by a list of classifications, by shipyard use and by the module they
 * are used in.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Port
{
    public class UnitOfMeasureRequest
    {
       public List<string> UOMClassificationList { get; set; }
       public bool? UomUseForShipYard { get; set; }
       public string UseInModule { get; set; }
    }
}
