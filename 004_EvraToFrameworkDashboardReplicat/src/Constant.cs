/*
 * Holds the replication dashboard's shared strings: status keys whose value equals the field name,
 * a file-name template for exports, a success message and two version labels.
 */
using System;

namespace EvraTo.Framework.Dashboard.Replication
{
    public class Constant
    {
        public Constant()
        {

        }

        public static string PackageNotSentToVessel = "PackageNotSentToVessel";
        public static string PackageNotRecivedFromVessel = "PackageNotRecivedFromVessel";
        public static string ReleasedVessel = "ReleasedVessel";
        public static string BackupNotTaken = "BackupNotTaken";
        public static string LiveVessel = "LiveVessel";
        public static string TotalVessel = "TotalVessel";
        /// <summary>
        /// Composite format template with four placeholders; string.Format with "a", "b", "c", "d"
        /// gives ReplicationDashborad_a_b-c-d.
        /// </summary>
        public static string ExportToExcelFileName = "ReplicationDashborad_{0}_{1}-{2}-{3}";
        public static string DataExportedSuccesfullyMessage = "Data exported succesfully";
        public static string OSVersion = "OS Version";
        public static string PackageConfirmationPendingFromVessel = "PackageConfirmationPendingFromVessel";
        public static string ShipsureVersion = "ShipsureVersion";
    }
}
