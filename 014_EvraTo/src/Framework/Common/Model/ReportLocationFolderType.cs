/*
 * Names three report location choices, the old path, the new path and My Computer, with values 0
 * to 2 and keys equal to the member names.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    [EnumValueDataAttribute()]
    public enum ReportLocationFolderType
    {
        [EnumValueDataAttribute(Name = "Old Path", KeyValue = "OldPath")]
        OldPath,

        [EnumValueDataAttribute(Name = "New Path", KeyValue = "NewPath")]
        NewPath,

        [EnumValueDataAttribute(Name = "My Computer", KeyValue = "MyComputer")]
        MyComputer,
    }
}
