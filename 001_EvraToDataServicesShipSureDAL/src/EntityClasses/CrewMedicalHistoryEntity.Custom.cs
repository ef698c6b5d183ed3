namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewMedicalHistory'<br/><br/>
	/// </summary>
	public partial class CrewMedicalHistoryEntity
    {
        #region Class Constant Declarations

        /// <summary>
        /// Specifies the entity name constants.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// The Country member
            /// </summary>
            public static readonly string Country = "Country";

            /// <summary>
            /// The CrewMedicalType member
            /// </summary>
            public static readonly string CrewMedicalType = "CrewMedicalType";

            /// <summary>
            /// The CrewPersonalDetail member
            /// </summary>
            public static readonly string CrewPersonalDetail = "CrewPersonalDetail";

            /// <summary>
            /// The CrewServiceDetail member
            /// </summary>
            public static readonly string CrewServiceDetail = "CrewServiceDetail";

            /// <summary>
            /// The Vessel member
            /// </summary>
            public static readonly string Vessel = "Vessel";

            /// <summary>
            /// The Department member
            /// </summary>
            public static readonly string Department = "Department";

            /// <summary>
            /// The IncManReport member
            /// </summary>
            public static readonly string IncManReport = "IncManReport";
        }       
		#endregion
    }
}
