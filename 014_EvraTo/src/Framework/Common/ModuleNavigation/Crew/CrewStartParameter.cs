/*
 * Declares a start parameter class with no members, so it carries no data.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class CrewStartParameter
    {

    }
}
