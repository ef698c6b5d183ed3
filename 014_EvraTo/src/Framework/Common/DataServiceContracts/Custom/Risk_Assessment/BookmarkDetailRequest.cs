/*
 * Asks for bookmarks of one type; Type is read and written in JSON as its enum member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Risk_Assessment
{
    public class BookmarkDetailRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public BookmarkType Type { get; set; }
    }
}
