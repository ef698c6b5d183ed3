/*
 * Holds one planning configuration entry whose eight fields each store through Set. It has no
 * constructor, so strings start null, both dates start at DateTime.MinValue and IsActiveTo starts
 * false.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class PlanningConfigurationDummy : BaseViewModel
    {
        #region Private members
        private string _name;
        private string _type;
        private string _poolType;
        private string _ruleType;
        private DateTime _activeFrom;
        /// <summary>
        /// IsActiveTo is not linked to ActiveTo in this class. ActiveTo keeps whatever value it has
        /// whether the flag is true or false, so readers must check the flag themselves.
        /// </summary>
        private bool _isActiveTo;
        /// <summary>
        /// Nothing here checks that ActiveTo falls after ActiveFrom, so a range such as from the
        /// 10th to the 5th is stored as given.
        /// </summary>
        private DateTime _activeTo;
        private string _notes;
        #endregion

        #region Public members
        public string Name
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }

        public string Type
        {
            get { return _type; }
            set { Set(() => Type, ref _type, value); }
        }

        public string PoolType
        {
            get { return _poolType; }
            set { Set(() => PoolType, ref _poolType, value); }
        }

        public string RuleType
        {
            get { return _ruleType; }
            set { Set(() => RuleType, ref _ruleType, value); }
        }

        public DateTime ActiveFrom
        {
            get { return _activeFrom; }
            set { Set(() => ActiveFrom, ref _activeFrom, value); }
        }

        public bool IsActiveTo
        {
            get { return _isActiveTo; }
            set { Set(() => IsActiveTo, ref _isActiveTo, value); }
        }

        /// <summary>
        /// With IsActiveTo false and ActiveTo never set, this returns DateTime.MinValue, not an
        /// absent value.
        /// </summary>
        public DateTime ActiveTo
        {
            get { return _activeTo; }
            set { Set(() => ActiveTo, ref _activeTo, value); }
        }

        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }

        #endregion
    }
}
