/*
 * Declares no members, so instances hold no data of their own.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VLoyalty
{
    public class VLoyaltyErrorDetails
    {
    }
}
