/*
 * A category detail type with no members, so it carries no data.
 */
namespace EvraTo.Contracts.Custom.Belvito
{
    public class BelvitoCategoryDetail
    {
    }
}
