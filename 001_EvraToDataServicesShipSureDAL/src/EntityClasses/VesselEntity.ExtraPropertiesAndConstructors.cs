namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
        public bool IsGeneralTab { get; set; }
        public bool IsDimensionCapacitiesTab { get; set; }

        public string ClientName { get; set; }
        public string VlkIdDescription { get; set; }
        public string VseId { get; set; }
        public bool VlkBitValue { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string CertificateName { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string CertificateCode { get; set; }

        /// <summary>
        /// Returns the stored error text for the field, or null when the field has none.
        /// </summary>
        public string GetErrorForField(string keyName)
        {
            // The error lookup may not exist yet, in which case no field has an error.
            if (DataErrorInfoErrorsPerField == null) return null;
            if (DataErrorInfoErrorsPerField.ContainsKey(keyName))
            {
                return DataErrorInfoErrorsPerField[keyName];
            }
            return null;
        }
        
		/// <summary>
		/// Runs once before any instance is created, so the custom property tables are ready for
		/// every constructor.
		/// </summary>
		static VesselEntity()
		{
			SetupCustomPropertyHashtables();
		}

	    /// <summary>
	    /// Matches any non-empty value that is not made up only of digits and non-word characters,
	    /// so "A1" passes while "123" and "--" fail.
	    /// </summary>
	    private System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^(?![\d\W]+$).+",
            System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        /// <summary>
        /// Digits only, with at least one required; an empty string fails.
        /// </summary>
        private System.Text.RegularExpressions.Regex regexNumber = new System.Text.RegularExpressions.Regex(@"^\d+$");
        /// <summary>
        /// Checked against the whole string; the first character may be a letter, digit, hyphen or
        /// any non-space, and every later character must not be whitespace or one of the listed
        /// punctuation marks.
        /// </summary>
        private System.Text.RegularExpressions.Regex regexImoNumber = new System.Text.RegularExpressions.Regex(@"^[A-Za-z0-9-\S][^\`|\~|\!|\@|\#|\$|\%|\^|\&|\*|\(|\)|\+|\=|\[|\{|\]|\}|\||\\|\'|\<|\,|\.|\>|\?|\/|\""|\;|\:|\s]*$");

        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public VesselEntity() : base("VesselEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public VesselEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("VesselEntity")
		{
			InitClassEmpty(null, fields);
		}
		
        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this VesselEntity</param>
        public VesselEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesselEntity")
		{
			InitClassEmpty(validator, null);
		}

        /// <summary> CTor</summary>
		/// <param name="vesId">PK value for Vessel which data should be fetched into this Vessel object</param>
        public VesselEntity(string vesId) : base("VesselEntity")
		{
			// Initialisation has to come first so the fields exist before the primary key is
			// assigned.
			InitClassEmpty(null, null);
            VesId = vesId;
		}

        /// <summary> CTor</summary>
		/// <param name="vesId">PK value for Vessel which data should be fetched into this Vessel object</param>
        /// <param name="validator">The custom validator object for this VesselEntity</param>
		public VesselEntity(string vesId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesselEntity")
		{
			InitClassEmpty(validator, null);
            VesId = vesId;
		}
	}
}
