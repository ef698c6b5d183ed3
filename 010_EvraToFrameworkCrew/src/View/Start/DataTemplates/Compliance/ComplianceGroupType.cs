namespace EvraTo.Framework.Crew.View.Start.DataTemplates.Compliance
{
    /// <summary>
    /// Numbering starts at 1, so default(ComplianceGroupType) is 0 and matches none of the groups.
    /// </summary>
    public enum ComplianceGroupType
    {
        DocType = 1,
        DocTemplateMandatory = 2,
        DocTemplateNonMandatory = 3,

        // The applicable template groups show under the template group headers.
        ApplicableMandatoryGroup = DocTemplateMandatory,
        ApplicableNonMandatoryGroup = DocTemplateNonMandatory
    }
}
