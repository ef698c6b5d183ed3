using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Airport
{
    public class AirportResponse
    {
    }
}
