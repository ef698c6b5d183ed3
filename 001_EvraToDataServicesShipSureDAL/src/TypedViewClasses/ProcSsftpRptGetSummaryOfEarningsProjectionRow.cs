/*
 * Represents one crew earnings summary row: company, vessel, crew identity and name parts,
 * nationality, rank and rank category, onboard days, total earnings, currency and SetId. Name
 * parts stay in separate strings and are never joined here, and the two numeric members are
 * nullable decimals stored as set.
 */
using System;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable]
    public class ProcSsftpRptGetSummaryOfEarningsProjectionRow
    {
        private string _coyId;
        /// <summary>
        /// CrwForeName, CrwMiddleNames and CrwSurname stay separate, so any full name is built by
        /// the caller, which must also handle a null middle name.
        /// </summary>
        private string _crwForeName;
        private string _crwId;
        private string _crwMiddleNames;
        private string _crwNationality;
        /// <summary>
        /// Decimal, so fractional days such as 12.5 are kept exactly rather than rounded to whole
        /// days.
        /// </summary>
        private Nullable<System.Decimal> _crwOnboardDays;
        private string _crwPid;
        private string _crwRank;
        private string _crwRankCategory;
        private string _crwSurname;
        /// <summary>
        /// No currency conversion is done; the amount is read alongside CurId, and null differs
        /// from an earnings total of 0.
        /// </summary>
        private Nullable<System.Decimal> _crwTotalEarnings;
        private string _curId;
        private string _setId;
        private string _vesName;

        public ProcSsftpRptGetSummaryOfEarningsProjectionRow()
        { }

        public string CoyId
        {
            get { return _coyId; }
            set { _coyId = value; }
        }
        public string CrwForeName
        {
            get { return _crwForeName; }
            set { _crwForeName = value; }
        }
        public string CrwId
        {
            get { return _crwId; }
            set { _crwId = value; }
        }
        public string CrwMiddleNames
        {
            get { return _crwMiddleNames; }
            set { _crwMiddleNames = value; }
        }
        public string CrwNationality
        {
            get { return _crwNationality; }
            set { _crwNationality = value; }
        }
        public Nullable<System.Decimal> CrwOnboardDays
        {
            get { return _crwOnboardDays; }
            set { _crwOnboardDays = value; }
        }
        public string CrwPid
        {
            get { return _crwPid; }
            set { _crwPid = value; }
        }
        public string CrwRank
        {
            get { return _crwRank; }
            set { _crwRank = value; }
        }
        public string CrwRankCategory
        {
            get { return _crwRankCategory; }
            set { _crwRankCategory = value; }
        }
        public string CrwSurname
        {
            get { return _crwSurname; }
            set { _crwSurname = value; }
        }
        public Nullable<System.Decimal> CrwTotalEarnings
        {
            get { return _crwTotalEarnings; }
            set { _crwTotalEarnings = value; }
        }
        public string CurId
        {
            get { return _curId; }
            set { _curId = value; }
        }
        public string SetId
        {
            get { return _setId; }
            set { _setId = value; }
        }
        public string VesName
        {
            get { return _vesName; }
            set { _vesName = value; }
        }
    }
}
