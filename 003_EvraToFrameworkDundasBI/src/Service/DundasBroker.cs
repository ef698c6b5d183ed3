/*
 * Echoes its call as text: "a" yields DundasBroker.InstanceFunction(a).
 */
namespace EvraTo.Framework.DundasBI.Service
{
    public class DundasBroker
    {
        public string InstanceFunction(string param)
        {
            return ("DundasBroker.InstanceFunction("+param+")");
        }
    }
}
