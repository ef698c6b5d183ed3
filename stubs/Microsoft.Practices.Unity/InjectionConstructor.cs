// Stand-in for the old Microsoft.Practices.Unity.InjectionConstructor: the served Unity 5
// InjectionConstructor under the old namespace. With no values it picks the parameterless
// constructor.
namespace Microsoft.Practices.Unity
{
    public class InjectionConstructor : global::Unity.Injection.InjectionConstructor
    {
        public InjectionConstructor(params object[] parameterValues)
            : base(parameterValues)
        {
        }
    }
}
