/*
 * Links a user to a fleet through a user-fleet id as a data contract. All three ids are Required;
 * UserId allows 20 characters and the other two allow 12. Order writes FleetId first, then
 * UserFleetId, then UserId, which is the reverse of declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.FleetTypes
{
    [Serializable]
    [DataContract]
    public class UserFleets 
    {
        private string _UserId;

        private string _UserFleetId;

        private string _FleetId;
        /// <summary>
        /// Order=3 makes UserId the last element on the wire even though it is declared first. A
        /// 21-character user id fails validation.
        /// </summary>
        [DataMember(Order = 3)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.Required]
        public string UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {

                this._UserId = value;
                
            }
        }
        [DataMember(Order = 2)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string UserFleetId
        {
            get
            {
                return this._UserFleetId;
            }
            set
            {

                    this._UserFleetId = value;
                 
            }
        }
        [DataMember(Order = 1)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string FleetId
        {
            get
            {
                return this._FleetId;
            }
            set
            {

                    this._FleetId = value;
                 
            }
        }

    }
}
