/*
 * Holds a crew id plus either an assignment id or an email object, all fixed at construction, for
 * passing policy assignment context between views.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class PolicyAssignmentMessenger
    {
        #region Properties

        private string _crewId;
        public string CrewId
        {
            get { return _crewId; }
        }

        private string _assignmentId;
        public string AssignmentId
        {
            get { return _assignmentId; }
        }

        private ShipSureEmail _emailObject;
        public ShipSureEmail EmailObject
        {
            get { return _emailObject; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// EmailObject stays null with this overload.
        /// </summary>
        public PolicyAssignmentMessenger(string crewId, string assignmentId)
        {
            this._crewId = crewId;
            this._assignmentId = assignmentId;
        }

        /// <summary>
        /// Only CrewId is set; AssignmentId and EmailObject stay null.
        /// </summary>
        public PolicyAssignmentMessenger(string crewId)
        {
            this._crewId = crewId;
        }

        /// <summary>
        /// AssignmentId stays null with this overload.
        /// </summary>
        public PolicyAssignmentMessenger(string crewId, ShipSureEmail emailObject)
        {
            this._crewId = crewId;
            this._emailObject = emailObject;
        }
        #endregion
    }
}
