/*
 * Picks the group-header template for the compliance grid from the type stored in the group's
 * ComplianceGroupViewModel key; each of the three group types maps to one of the three template
 * properties.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Crew.View.Start.DataTemplates.Compliance
{
    public class GridGroupHeaderSelectorForCompliance : DataTemplateSelector
    {
        public DataTemplate DocTemplateMandatoryDataTemplate { get; set; }
        public DataTemplate DocTemplateNonMandatoryDataTemplate { get; set; }
        public DataTemplate DocTypeDataTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Items that are not a GroupViewModel with a ComplianceGroupViewModel key skip the
            // mapping.
            var validGroup = item != null
                          && item is GroupViewModel
                          && (item as GroupViewModel).Group != null
                          && (item as GroupViewModel).Group.Key != null
                          && (item as GroupViewModel).Group.Key is ComplianceGroupViewModel;

            // valid group editor
            if (validGroup)
            {
                var groupKey = (item as GroupViewModel).Group.Key as ComplianceGroupViewModel;

                if (groupKey.GroupType == ComplianceGroupType.DocType)
                {
                    return DocTypeDataTemplate;
                }

                if (groupKey.GroupType == ComplianceGroupType.DocTemplateMandatory)
                {
                    return DocTemplateMandatoryDataTemplate;
                }

                if (groupKey.GroupType == ComplianceGroupType.DocTemplateNonMandatory)
                {
                    return DocTemplateNonMandatoryDataTemplate;
                }
            }

            // Reached for invalid items or any other group type; the base DataTemplateSelector
            // returns null, which leaves the header without a chosen template.
            return base.SelectTemplate(item, container);
        }
    }
}
