/*
 * Declares two members, Type1 and Type2, with implicit values 0 and 1.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public enum StatusType
    {
        Type1,
        Type2,
    }
}
