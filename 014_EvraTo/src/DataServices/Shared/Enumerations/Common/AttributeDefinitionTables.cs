/*
 * Pairs two members with table keys through EnumValueData; CrewDocumentMarlins carries the shorter
 * key CrwDocMarlins.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum AttributeDefinitionTables
    {
        [EnumValueData(Name = "CrwDocMarlins", KeyValue = "CrwDocMarlins")] CrewDocumentMarlins,
        [EnumValueData(Name = "Marlins Tests", KeyValue = "MarlinsTests")] MarlinsTests
    }
}
