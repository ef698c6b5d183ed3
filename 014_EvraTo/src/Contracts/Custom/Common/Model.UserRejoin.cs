namespace EvraTo.Contracts.Custom.Common
{
    using System;

    /// <summary>
    /// User rejoin input detail
    /// </summary>
    public class UserRejoinDetail
    {
        /// <summary>
        /// User Id
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// PCN Number
        /// </summary>
        public string PCNNumber { get; set; }

        /// <summary>
        /// Date of Birth
        /// </summary>
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// Seaman book number
        /// </summary>
        public string SeamanBookNumber { get; set; }

        /// <summary>
        /// Passport number
        /// </summary>
        public string PassportNumber { get; set; }

        /// <summary>
        /// New Password
        /// </summary>
        public string NewPassword { get; set; }
    }
}
