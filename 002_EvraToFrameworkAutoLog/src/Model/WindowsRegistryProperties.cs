/*
 * Carries settings read from the registry, all as plain strings: MMSI, camera position, serial
 * port settings, display and database options, orientation, sensor weighting, map pin spacing,
 * vessel colour, and pitch, roll, yaw and X, Y, Z calibration values.
 */
namespace EvraTo.Framework.AutoLog.Model
{
    /// <summary>
    /// This contains aspects derived from the Windows Registry
    /// </summary>
    public class WindowsRegistryProperties
    {
        public string MMSI { get; set; }

        /// <summary>
        /// WindowsRegistryService.GetWindowsRegistryProperties fills only CamX, CamY, CamZ,
        /// MapPinSpacing and VesselColour; the other properties stay null after that call.
        /// </summary>
        public string CamX { get; set; }
        public string CamY { get; set; }
        public string CamZ { get; set; }

        public string ComPort { get; set; }
        public string BaudRate { get; set; }
        public string ReadBuffer { get; set; }

        public string Ratio { get; set; }
        public string DashboardupdateFrequency { get; set; }
        public string DatabaseLocation { get; set; }

        public string AutoLogOrientation { get; set; }
        public string AccelGyroWeighting { get; set; }

        /// <summary>
        /// Filled from the registry value named PointsDistance, which defaults to "10".
        /// </summary>
        public string MapPinSpacing { get; set; }

        public string VesselColour { get; set; }

        public string PitchCalibration { get; set; }
        public string RollCalibration { get; set; }
        public string YawCalibration { get; set; }

        public string XCalibration { get; set; }
        public string YCalibration { get; set; }
        public string ZCalibration { get; set; }
    }
}
