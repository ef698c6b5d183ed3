/*
 * FileTypes is a public field, not a property, and it starts null.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentTemplateRequest
    {
        public List<string> FileTypes;
    }
}
