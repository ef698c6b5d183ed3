/*
 * Chooses whether a message body is plain text, 0, or HTML, 1.
 */
namespace EvraTo.Framework.Common.Model
{
    public enum MessageBodyTypes
    {
        Text = 0,
        HTML = 1
    }
}
