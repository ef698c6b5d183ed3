/*
 * Five comparison operators numbered from 1, so the enum's default value 0 matches no member.
 */
namespace EvraTo.Framework.Common.Model
{
    public enum ComparisonOperator
    {
        GreaterThan = 1,
        GreaterThanOrEqualsTo = 2,
        LessThan = 3,
        LessThanOrEqualsTo = 4,
        Equals = 5
    }
}
