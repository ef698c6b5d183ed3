/*
 * Declares a second crew compliance model class with no members.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    public class ComplianceTemplateVesselDetails
    {
    }
}
