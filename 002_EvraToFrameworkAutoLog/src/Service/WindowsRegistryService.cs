using Microsoft.Win32;
using EvraTo.Framework.AutoLog.Model;

namespace EvraTo.Framework.AutoLog.Service
{
    public class WindowsRegistryService
    {
        /// <summary>
        /// The simplest of the two registry methods. Just set the key
        /// </summary>
        public static void SetWindowsRegistryProperty(string registryName, string registryValue)
        {
            // Writes under HKEY_LOCAL_MACHINE, which usually needs administrator rights; the key
            // is created when missing, and the handle is not disposed here.
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\AISMonitor",
                RegistryKeyPermissionCheck.ReadWriteSubTree);

            rk.SetValue(registryName, registryValue);
        }

        /// <summary>
        /// This function retrieves all of the AISMonitor registry properties
        /// For those that do not exist, we use a default value and then set it
        /// This function is used to guarantee a value and set default values
        /// </summary>
        public static WindowsRegistryProperties GetWindowsRegistryProperties()
        {
            WindowsRegistryProperties windowsRegistryProperties = new WindowsRegistryProperties();

            // If the key does not exist, nothing is created and every property stays null.
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\AISMonitor",
              RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                if (rk != null)
                {
                    // Each missing value is written with its default before it is read, so later
                    // reads find it in the registry.
                    if (rk.GetValue("CamX") == null)
                        rk.SetValue("CamX", "0");
                    windowsRegistryProperties.CamX = rk.GetValue("CamX").ToString();
                    
                    if (rk.GetValue("CamY") == null)
                        rk.SetValue("CamY", "0");
                    windowsRegistryProperties.CamY = rk.GetValue("CamY").ToString();

                    if (rk.GetValue("CamZ") == null)
                        rk.SetValue("CamZ", "0");
                    windowsRegistryProperties.CamZ = rk.GetValue("CamZ").ToString();

                    if (rk.GetValue("PointsDistance") == null)
                        rk.SetValue("PointsDistance", "10");
                    // The registry name "PointsDistance" is mapped onto MapPinSpacing.
                    windowsRegistryProperties.MapPinSpacing = rk.GetValue("PointsDistance").ToString();

                    if (rk.GetValue("VesselColour") == null)
                        rk.SetValue("VesselColour", "#FF01F3A8");
                    windowsRegistryProperties.VesselColour = rk.GetValue("VesselColour").ToString();
                }
            }

            return windowsRegistryProperties;
        }
    }
}
