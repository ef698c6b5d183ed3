/*
 * Holds the CrewAttributes property name as a string constant for code that refers to it by name.
 */
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class CrewAttributeTypeEntity
    {
        public static class MemberNames
        {
            public static readonly string CrewAttributes = "CrewAttributes";
        }
	}
}
