/*
 * Holds one vessel record with its Vessaccomp rows, which the constructor creates as an empty list
 * so callers can add to it at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountVesselDetail
    {
        public string VesId { get; set; }
        public string VssId { get; set; }
        public string VtyId { get; set; }
        public string VesName { get; set; }
        public string VesFlag { get; set; }
        /// <summary>
        /// VesPostFix, VesInsur, VesFh and VesCountFit are plain ints and start at 0.
        /// </summary>
        public int VesPostFix { get; set; }
        public int VesInsur { get; set; }
        public int VesFh { get; set; }
        public int VesCountFit { get; set; }
        public string VesUpdatedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset instance holds DateTime.MinValue.
        /// </summary>
        public DateTime VesUpdatedOn { get; set; }
        /// <summary>
        /// A plain List here, while AccCompanyDetail holds the same element type in a
        /// SpecialisedObservableCollection.
        /// </summary>
        public List<AccountVessaccompDetails> Vessaccomps { get; set; }
        public int VesConversion { get; set; }
        public bool VesHideCrew { get; set; }
        /// <summary>
        /// VesOnboard is a bool while VesOnboard2 is an int; they are separate members and no link
        /// between them is enforced here.
        /// </summary>
        public bool VesOnboard { get; set; }
        public int VesOnboard2 { get; set; }
        public bool VesEvrato { get; set; }
        public string MetId { get; set; }
        public string OceId { get; set; }
        public string VesDgConsump { get; set; }
        public string VesGroup { get; set; }
        public string VesMeConsump { get; set; }
        public string VesPortRegId { get; set; }
        public string VhtId { get; set; }
        public string VdgId { get; set; }
        public string VesSecondClassSociety { get; set; }

        public AccountVesselDetail()
        {
            Vessaccomps = new List<AccountVessaccompDetails>();
        }
    }
}
