/*
 * Declares an empty class with no properties and no behaviour.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectDashboardResponse
    {
    }
}
