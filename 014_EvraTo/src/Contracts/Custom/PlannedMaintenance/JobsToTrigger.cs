/*
 * Declares an empty class; its instances carry no data.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class JobsToTrigger
    {
    }
}
