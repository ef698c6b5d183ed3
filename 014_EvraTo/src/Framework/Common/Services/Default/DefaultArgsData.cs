/*
 * Keeps SS2URL in a public static field, shared process-wide and null until assigned.
 */
namespace EvraTo.Framework.Common.Services.Default
{
    public static class DefaultArgsData
    {
        public static string SS2URL;
    }
}
