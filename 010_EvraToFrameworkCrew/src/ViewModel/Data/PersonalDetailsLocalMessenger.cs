/*
 * Holds a crew id, and optionally a crew foreign id, fixed at construction, to pass between
 * personal details views.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class PersonalDetailsLocalMessenger
    {
        #region Properties

        private string _crewId;
        public string CrewId
        {
            get { return _crewId; }
        }

        private string _crewForeignId;
        public string CrewForeignId
        {
            get { return _crewForeignId; }
        }
        #endregion

        public PersonalDetailsLocalMessenger(string crewId, string crewForeignId)
        {
            this._crewId = crewId;
            this._crewForeignId = crewForeignId;
        }

        /// <summary>
        /// With this overload CrewForeignId stays null.
        /// </summary>
        public PersonalDetailsLocalMessenger(string crewId)
        {
            this._crewId = crewId;
        }
    }
}
