/*
 * Serializable data class with one string, CrewAllotmentDetail, which stays null until set; this
 * type never parses or validates it.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpObCrwListForExtraAllotmentProjectionRow
    {
        public ProcSsftpObCrwListForExtraAllotmentProjectionRow()
        {
        }

        public string CrewAllotmentDetail
        {
            get;
            set;
        }
    }
}
