/*
 * Declares an empty class; an instance carries no data at all.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MaintainerHazardDetail
    {
    }
}
