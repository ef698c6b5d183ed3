using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    public class EcdisWaypoint
    {
    }
}
