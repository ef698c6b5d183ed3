using System.ComponentModel;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class PRLBankFileEntity
    {
        /// <summary>
        /// These names match the strings used in SetRelatedEntityProperty and GetRelationsForField.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string ApsExportFileTemplate = "ApsExportFileTemplate";
            public static readonly string PRLCostCentre = "PRLCostCentre";
            public static readonly string PRLPeriodTranAllotmentMappings = "PRLPeriodTranAllotmentMappings";
        }

        private void InitClassMembers()
        {
            // Dependency injection runs before the completion hook, so the hook can rely on
            // injected members.
            this.PerformDependencyInjection();
            this.OnInitClassMembersComplete();
        }

        private void DesetupSyncApsExportFileTemplate(bool signalRelatedEntity, bool resetFKFields)
        {
            // The foreign key field to reset is AbtId. "PRLBankFiles" is the name of the inverse
            // collection on the template side.
            base.PerformDesetupSyncRelatedEntity( _apsExportFileTemplate, new PropertyChangedEventHandler( OnApsExportFileTemplatePropertyChanged ), "ApsExportFileTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLBankFileRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, signalRelatedEntity, "PRLBankFiles", resetFKFields, new int[] { (int)PRLBankFileFieldIndex.AbtId } );		
            // The reference is cleared after desetup, because desetup needs the old instance to
            // unsubscribe.
            _apsExportFileTemplate = null;
        }
        
        /// <summary> setups the sync logic for member _apsExportFileTemplate</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncApsExportFileTemplate(IEntityCore relatedEntity)
        {
            // Re-assigning the same instance is a no-op. This avoids needlessly unsubscribing and
            // resubscribing.
            if(_apsExportFileTemplate!=relatedEntity)
            {		
                // The previous template is detached and AbtId is reset before the new one is
                // attached.
                DesetupSyncApsExportFileTemplate(true, true);
                _apsExportFileTemplate = (ApsExportFileTemplateEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _apsExportFileTemplate, new PropertyChangedEventHandler( OnApsExportFileTemplatePropertyChanged ), "ApsExportFileTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLBankFileRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, new string[] { } );
            }
        }
        
        /// <summary> Handles property changed events of an related entity of type 'ApsExportFileTemplate'. These events are only handled if the relatedEntity is loaded</summary>
        /// <param name="sender">The related entity which fired the event</param>
        /// <param name="e">PropertyChangedEventArgs instance</param>
        private void OnApsExportFileTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
        private void DesetupSyncPRLCostCentre(bool signalRelatedEntity, bool resetFKFields)
        {
            // Mirrors the template path, using CenId as the foreign key field.
            base.PerformDesetupSyncRelatedEntity( _pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLBankFileRelations.PRLCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "PRLBankFiles", resetFKFields, new int[] { (int)PRLBankFileFieldIndex.CenId } );		
            _pRLCostCentre = null;
        }
        
        /// <summary> setups the sync logic for member _pRLCostCentre</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncPRLCostCentre(IEntityCore relatedEntity)
        {
            if(_pRLCostCentre!=relatedEntity)
            {		
                // The previous cost centre is detached and CenId is reset before the new one is
                // attached.
                DesetupSyncPRLCostCentre(true, true);
                _pRLCostCentre = (PRLCostCentreEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLBankFileRelations.PRLCostCentreEntityUsingCenIdStatic, true, new string[] { } );
            }
        }
        
        /// <summary> Handles property changed events of an related entity of type 'PRLCostCentre'. These events are only handled if the relatedEntity is loaded</summary>
        /// <param name="sender">The related entity which fired the event</param>
        /// <param name="e">PropertyChangedEventArgs instance</param>
        private void OnPRLCostCentrePropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            this.OnInitializing();
            // A null fields argument gets newly created default fields.
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
			// Runs only after Fields and Validator are set.
			InitClassMembers();

            OnInitialized();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

    }
}
