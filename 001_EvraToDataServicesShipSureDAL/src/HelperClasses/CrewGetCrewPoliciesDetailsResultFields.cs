namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CrewGetCrewPoliciesDetailsResult</summary>
    public class CrewGetCrewPoliciesDetailsResultFields
    {
        /// <summary>Returns a new IEntityField2 object for the SfiId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiId
        {            
            // Each read goes through the factory again, so any alias, expression or aggregate set
            // on the returned field stays with that one instance. To reuse one configured field
            // across a query, store it in a local variable.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfiId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfpId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpId
        {            
            // The enum member picks the result column. Renaming this property without renaming the
            // matching member in CrewGetCrewPoliciesDetailsResultFieldIndex leaves the two names
            // out of step.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfpId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfpName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpName
        {            
            // The cast to EntityField2 assumes the factory's result is that concrete type. Any
            // other type throws InvalidCastException here, when the field is read, not at compile
            // time.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfpName);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfcId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfcId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfcName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcName
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfcName);}
        }

        /// <summary>Returns a new IEntityField2 object for the SfiPolicyAgreedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiPolicyAgreedOn
        {            
            // This field and SfiIsPolicyAgreed come from separate columns. Nothing in this class
            // keeps them consistent, so filters should not assume one implies the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfiPolicyAgreedOn);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfiIsPolicyAgreed field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiIsPolicyAgreed
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfiIsPolicyAgreed);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfgId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfgId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfgId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfgName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfgName
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfgName);}
        }

        /// <summary>Returns a new IEntityField2 object for the SfpIsActive field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpIsActive
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfpIsActive);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfpDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpDeleted
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfpDeleted);}
        }

        /// <summary>Returns a new IEntityField2 object for the SfcIsActive field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcIsActive
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfcIsActive);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfcDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcDeleted
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfcDeleted);}
        }

        /// <summary>Returns a new IEntityField2 object for the SfcversionNumber field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcversionNumber
        {            
            // The property keeps the column's casing exactly, with a lower-case "version". Callers
            // and predicates must use this spelling.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfcversionNumber);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfccategoryType field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfccategoryType
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfccategoryType);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SfctypeShortCode field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfctypeShortCode
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.SfctypeShortCode);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the IsPolicyHasNewVersion field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPolicyHasNewVersion
        {            
            // This is only a field for a column in the result set. How the value is produced is
            // outside this class, so a predicate on it tests whatever the result returns.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesDetailsResultFieldIndex.IsPolicyHasNewVersion);}
        }
    }
}
