/*
 * Declares an empty class with no data and no behaviour.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    public class InspectionManagerDashboardResponse
    {
    }
}
