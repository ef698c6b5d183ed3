/*
 * An empty class that declares no members, so its instances carry no data.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.PolstarVesselInfo
{
    public class PolstarWeatherObject
    {
    }
}
