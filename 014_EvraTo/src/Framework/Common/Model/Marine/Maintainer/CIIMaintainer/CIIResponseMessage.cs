/*
 * Wraps the single text message returned by a CII operation.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class CIIResponseMessage
    {
        public string ResponseMessage { get; set; }
    }
}
