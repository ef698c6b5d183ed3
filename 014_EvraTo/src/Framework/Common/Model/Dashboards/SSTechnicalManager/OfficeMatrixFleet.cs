/*
 * Declares an empty class that holds no data and no behaviour.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    public class OfficeMatrixFleet
    {
    }
}
