/*
 * Picks the add or the edit template for each vessel cell, using the two template properties
 * assigned to the selector.
 */
using System.Windows.Controls;
using System.Windows;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyBasicInfo
{
    public class VesselsCellTemplateSelector: DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
           
            AccountMaintenanceVesselManagementDetailEntityViewModel cell = (AccountMaintenanceVesselManagementDetailEntityViewModel)item;

            // An uncommitted row that is new or has no VesId gets the add template, and a
            // committed row always gets the edit template. The item must be an
            // AccountMaintenanceVesselManagementDetailEntityViewModel, or the cast above throws.
            if (!cell.IsCommitted && (string.IsNullOrWhiteSpace(cell.VesselViewModel.Entity.VesId) || cell.IsNew))
            {
                return VesselsAddTemplate;
            }
            else
            {
                return VesselsEditTemplate;
            }
 
            
        }

        public DataTemplate VesselsAddTemplate
        {
            get; set;
        }


        public DataTemplate VesselsEditTemplate
        {
            get; set;
        }
    }
}
