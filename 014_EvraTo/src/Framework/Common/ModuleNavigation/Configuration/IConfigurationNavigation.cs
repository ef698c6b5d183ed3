/*
 * Declares one parameterless call for starting configuration navigation.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Configuration
{
    public interface IConfigurationNavigation
    {
        void ConfigurationNavigateStart();
    }
}
