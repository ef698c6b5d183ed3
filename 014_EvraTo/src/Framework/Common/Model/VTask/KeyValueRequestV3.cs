/*
 * Pairs a string key with an object-typed value, both held as public fields.
 */
namespace EvraTo.Framework.Common.Model.VTask
{
    public class KeyValueRequestV3
    {
        public string key;
        public object value;
    }
}
