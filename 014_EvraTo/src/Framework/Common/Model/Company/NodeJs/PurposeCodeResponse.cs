/*
 * An empty response type that carries no data members of its own.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class PurposeCodeResponse
    {
    }
}
