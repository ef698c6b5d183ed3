namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity FnfundReqSettingEntity</summary>
    public class FnfundReqSettingFields
    {
        /// <summary>Creates a new FnfundReqSettingEntity.ChhId field instance</summary>
        public static EntityField2 ChhId
        {
            // The column is chosen only by the FnfundReqSettingFieldIndex member passed here, not
            // by the property name, so a mismatched member would silently point queries at another
            // column of this entity. Every read calls the factory again, and this class keeps no
            // field objects of its own.
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.ChhId)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.CmpId field instance</summary>
        public static EntityField2 CmpId
        {
            // The cast to EntityField2 is checked only at run time. If the factory ever returned
            // another implementation, this would throw InvalidCastException instead of failing to
            // compile.
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.CmpId)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.CmpIdMgmtOff field instance</summary>
        public static EntityField2 CmpIdMgmtOff
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.CmpIdMgmtOff)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.CurId field instance</summary>
        public static EntityField2 CurId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.CurId)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FltId field instance</summary>
        public static EntityField2 FltId
        {
            // This FltId is built from the setting entity's index enum. It cannot be swapped for
            // the FltId properties of the audit log or contact field classes, which name columns
            // of other entities.
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FltId)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FnlIdBdgSplit field instance</summary>
        public static EntityField2 FnlIdBdgSplit
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FnlIdBdgSplit)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FnlIdFrtype field instance</summary>
        public static EntityField2 FnlIdFrtype
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FnlIdFrtype)));}
        }

        /// <summary>Creates a new FnfundReqSettingEntity.AccId field instance</summary>
        public static EntityField2 AccId
        {
            // The order of the properties in this class has no effect on which column each one
            // names, so AccId sitting after FnlIdFrtype changes nothing.
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.AccId)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsAllowBudgetRounding field instance</summary>
        public static EntityField2 FrsAllowBudgetRounding
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsAllowBudgetRounding)));}
        }

        /// <summary>Creates a new FnfundReqSettingEntity.FrsAutomationEnabled field instance</summary>
        public static EntityField2 FrsAutomationEnabled
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsAutomationEnabled)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsCreatedBy field instance</summary>
        public static EntityField2 FrsCreatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsCreatedBy)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsCreatedOn field instance</summary>
        public static EntityField2 FrsCreatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsCreatedOn)));}
        }

        /// <summary>Creates a new FnfundReqSettingEntity.FrsDisableEscalation field instance</summary>
        public static EntityField2 FrsDisableEscalation
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsDisableEscalation)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsDueDate field instance</summary>
        public static EntityField2 FrsDueDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsDueDate)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsEndPeriod field instance</summary>
        public static EntityField2 FrsEndPeriod
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsEndPeriod)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsExcludeZeroBudgetItems field instance</summary>
        public static EntityField2 FrsExcludeZeroBudgetItems
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsExcludeZeroBudgetItems)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsFloatInc field instance</summary>
        public static EntityField2 FrsFloatInc
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsFloatInc)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsFreq field instance</summary>
        public static EntityField2 FrsFreq
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsFreq)));}
        }

        /// <summary>Creates a new FnfundReqSettingEntity.FrsId field instance</summary>
        public static EntityField2 FrsId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsId)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsIntervesselAccId field instance</summary>
        public static EntityField2 FrsIntervesselAccId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsIntervesselAccId)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsIsShowVesselNameForSheet field instance</summary>
        public static EntityField2 FrsIsShowVesselNameForSheet
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsIsShowVesselNameForSheet)));}
        }

        /// <summary>Creates a new FnfundReqSettingEntity.FrsOwnersAccId field instance</summary>
        public static EntityField2 FrsOwnersAccId
        {
            // AccId, FrsIntervesselAccId and FrsOwnersAccId are three distinct index members.
            // Choosing among them in a filter changes which column is compared.
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsOwnersAccId)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsPrepDay field instance</summary>
        public static EntityField2 FrsPrepDay
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsPrepDay)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsRecoverable field instance</summary>
        public static EntityField2 FrsRecoverable
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsRecoverable)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsStartPeriod field instance</summary>
        public static EntityField2 FrsStartPeriod
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsStartPeriod)));}
        }

        /// <summary>Creates a new FnfundReqSettingEntity.FrsThrDays field instance</summary>
        public static EntityField2 FrsThrDays
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsThrDays)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsUpdatedBy field instance</summary>
        public static EntityField2 FrsUpdatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsUpdatedBy)));}
        }
        
        /// <summary>Creates a new FnfundReqSettingEntity.FrsUpdatedOn field instance</summary>
        public static EntityField2 FrsUpdatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.FrsUpdatedOn)));}
        }

        /// <summary>Creates a new FnfundReqSettingEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        {
            // Every field class here has a Rowguid property, and each passes its own entity's
            // index enum. The class it is read from, not the property name, decides which table's
            // column is meant.
            get { return ((EntityField2)(EntityFieldFactory.Create(FnfundReqSettingFieldIndex.Rowguid)));}
        }
        
    }
}
