namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// A resource object the views put in their resources to bind labels to the localised texts:
    /// {Binding Source={StaticResource LabelResource}, Path=Resource.Key}.
    /// </summary>
    public class LabelResource
    {
        private static readonly LabelTexts Texts = new LabelTexts();

        /// <summary>The localised label texts.</summary>
        public LabelTexts Resource
        {
            get { return Texts; }
        }
    }

    /// <summary>
    /// The label texts the views bind to, each read from the localisation resources in the current
    /// culture.
    /// </summary>
    public class LabelTexts
    {
        /// <summary>The text of Add.</summary>
        public string Add { get { return Properties.Resources.GetResource("Add"); } }

        /// <summary>The text of AddImage1.</summary>
        public string AddImage1 { get { return Properties.Resources.GetResource("AddImage1"); } }

        /// <summary>The text of AlertMaintainer_Activate.</summary>
        public string AlertMaintainer_Activate { get { return Properties.Resources.GetResource("AlertMaintainer_Activate"); } }

        /// <summary>The text of AlertMaintainer_ApplicableCertificates.</summary>
        public string AlertMaintainer_ApplicableCertificates { get { return Properties.Resources.GetResource("AlertMaintainer_ApplicableCertificates"); } }

        /// <summary>The text of AlertMaintainer_Comments.</summary>
        public string AlertMaintainer_Comments { get { return Properties.Resources.GetResource("AlertMaintainer_Comments"); } }

        /// <summary>The text of AlertMaintainer_Companies.</summary>
        public string AlertMaintainer_Companies { get { return Properties.Resources.GetResource("AlertMaintainer_Companies"); } }

        /// <summary>The text of AlertMaintainer_CreatedBy.</summary>
        public string AlertMaintainer_CreatedBy { get { return Properties.Resources.GetResource("AlertMaintainer_CreatedBy"); } }

        /// <summary>The text of AlertMaintainer_Date.</summary>
        public string AlertMaintainer_Date { get { return Properties.Resources.GetResource("AlertMaintainer_Date"); } }

        /// <summary>The text of AlertMaintainer_Description.</summary>
        public string AlertMaintainer_Description { get { return Properties.Resources.GetResource("AlertMaintainer_Description"); } }

        /// <summary>The text of AlertMaintainer_End.</summary>
        public string AlertMaintainer_End { get { return Properties.Resources.GetResource("AlertMaintainer_End"); } }

        /// <summary>The text of AlertMaintainer_GuidelineDetails.</summary>
        public string AlertMaintainer_GuidelineDetails { get { return Properties.Resources.GetResource("AlertMaintainer_GuidelineDetails"); } }

        /// <summary>The text of AlertMaintainer_LocalDateTime.</summary>
        public string AlertMaintainer_LocalDateTime { get { return Properties.Resources.GetResource("AlertMaintainer_LocalDateTime"); } }

        /// <summary>The text of AlertMaintainer_NewValue.</summary>
        public string AlertMaintainer_NewValue { get { return Properties.Resources.GetResource("AlertMaintainer_NewValue"); } }

        /// <summary>The text of AlertMaintainer_OldValue.</summary>
        public string AlertMaintainer_OldValue { get { return Properties.Resources.GetResource("AlertMaintainer_OldValue"); } }

        /// <summary>The text of AlertMaintainer_Port.</summary>
        public string AlertMaintainer_Port { get { return Properties.Resources.GetResource("AlertMaintainer_Port"); } }

        /// <summary>The text of AlertMaintainer_Priority.</summary>
        public string AlertMaintainer_Priority { get { return Properties.Resources.GetResource("AlertMaintainer_Priority"); } }

        /// <summary>The text of AlertMaintainer_Rank.</summary>
        public string AlertMaintainer_Rank { get { return Properties.Resources.GetResource("AlertMaintainer_Rank"); } }

        /// <summary>The text of AlertMaintainer_Review.</summary>
        public string AlertMaintainer_Review { get { return Properties.Resources.GetResource("AlertMaintainer_Review"); } }

        /// <summary>The text of AlertMaintainer_Start.</summary>
        public string AlertMaintainer_Start { get { return Properties.Resources.GetResource("AlertMaintainer_Start"); } }

        /// <summary>The text of AlertMaintainer_Title.</summary>
        public string AlertMaintainer_Title { get { return Properties.Resources.GetResource("AlertMaintainer_Title"); } }

        /// <summary>The text of AlertMaintainer_UTCDateTime.</summary>
        public string AlertMaintainer_UTCDateTime { get { return Properties.Resources.GetResource("AlertMaintainer_UTCDateTime"); } }

        /// <summary>The text of AlertMaintainer_UserName.</summary>
        public string AlertMaintainer_UserName { get { return Properties.Resources.GetResource("AlertMaintainer_UserName"); } }

        /// <summary>The text of Applicable_Certificates_Description.</summary>
        public string Applicable_Certificates_Description { get { return Properties.Resources.GetResource("Applicable_Certificates_Description"); } }

        /// <summary>The text of Category.</summary>
        public string Category { get { return Properties.Resources.GetResource("Category"); } }

        /// <summary>The text of Continent.</summary>
        public string Continent { get { return Properties.Resources.GetResource("Continent"); } }

        /// <summary>The text of Country.</summary>
        public string Country { get { return Properties.Resources.GetResource("Country"); } }

        /// <summary>The text of Delete.</summary>
        public string Delete { get { return Properties.Resources.GetResource("Delete"); } }

        /// <summary>The text of Department.</summary>
        public string Department { get { return Properties.Resources.GetResource("Department"); } }

        /// <summary>The text of Description.</summary>
        public string Description { get { return Properties.Resources.GetResource("Description"); } }

        /// <summary>The text of Global_Add.</summary>
        public string Global_Add { get { return Properties.Resources.GetResource("Global_Add"); } }

        /// <summary>The text of Global_Count.</summary>
        public string Global_Count { get { return Properties.Resources.GetResource("Global_Count"); } }

        /// <summary>The text of Global_DateTimeFormat.</summary>
        public string Global_DateTimeFormat { get { return Properties.Resources.GetResource("Global_DateTimeFormat"); } }

        /// <summary>The text of Global_Delete.</summary>
        public string Global_Delete { get { return Properties.Resources.GetResource("Global_Delete"); } }

        /// <summary>The text of Global_GridSplitterHeight.</summary>
        public string Global_GridSplitterHeight { get { return Properties.Resources.GetResource("Global_GridSplitterHeight"); } }

        /// <summary>The text of NoOfPorts.</summary>
        public string NoOfPorts { get { return Properties.Resources.GetResource("NoOfPorts"); } }

        /// <summary>The text of Port.</summary>
        public string Port { get { return Properties.Resources.GetResource("Port"); } }

        /// <summary>The text of ShipsureAlert_AddPorts.</summary>
        public string ShipsureAlert_AddPorts { get { return Properties.Resources.GetResource("ShipsureAlert_AddPorts"); } }

        /// <summary>The text of ShipsureAlert_ApplyblitAllCompanies.</summary>
        public string ShipsureAlert_ApplyblitAllCompanies { get { return Properties.Resources.GetResource("ShipsureAlert_ApplyblitAllCompanies"); } }

        /// <summary>The text of ShipsureAlert_Note.</summary>
        public string ShipsureAlert_Note { get { return Properties.Resources.GetResource("ShipsureAlert_Note"); } }

        /// <summary>The text of ShipsureAlert_Note2.</summary>
        public string ShipsureAlert_Note2 { get { return Properties.Resources.GetResource("ShipsureAlert_Note2"); } }

        /// <summary>The text of ShipsureAlert_ReviewReasonDesription.</summary>
        public string ShipsureAlert_ReviewReasonDesription { get { return Properties.Resources.GetResource("ShipsureAlert_ReviewReasonDesription"); } }

        /// <summary>The text of ShipsureAlert_ReviewedConfirmation.</summary>
        public string ShipsureAlert_ReviewedConfirmation { get { return Properties.Resources.GetResource("ShipsureAlert_ReviewedConfirmation"); } }

        /// <summary>The text of ShipsureAlert_SelectApplicableCertificate.</summary>
        public string ShipsureAlert_SelectApplicableCertificate { get { return Properties.Resources.GetResource("ShipsureAlert_SelectApplicableCertificate"); } }

        /// <summary>The text of WorldRegion.</summary>
        public string WorldRegion { get { return Properties.Resources.GetResource("WorldRegion"); } }
    }
}
