/*
 * Declares an empty class; instances hold no values at all.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.DryDock
{
    public class DryDockDefectLinkStatistics
    {
    }
}
