namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    #region WindForceFields

    /// <summary>
    /// Field Creation Class for entity WindForceEntity
    /// </summary>
    public class WindForceFields
    {
        /// <summary>
        /// Creates a new WindForceEntity.PwfDescription field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfDescription {
            // Every get calls the factory again, so each read returns a fresh field object; a
            // change made to one returned field, such as an alias, does not carry over to the next
            // read of this property.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.PwfDescription)));}
        }

        /// <summary>
        /// Creates a new WindForceEntity.PwfId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfId {
            // The enum value passed to the factory alone decides which entity and column the field
            // maps to; the property name plays no part in that.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.PwfId)));}
        }

        /// <summary>
        /// Creates a new WindForceEntity.PwfMaxSpeed field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfMaxSpeed {
            // The factory result is cast to EntityField2. That cast is the only type conversion
            // any of these getters performs.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.PwfMaxSpeed)));}
        }

        /// <summary>
        /// Creates a new WindForceEntity.PwfMinSpeed field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfMinSpeed {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.PwfMinSpeed)));}
        }

        /// <summary>
        /// Creates a new WindForceEntity.PwfName field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfName {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.PwfName)));}
        }

        /// <summary>
        /// Creates a new WindForceEntity.PwfScale field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfScale {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.PwfScale)));}
        }

        /// <summary>
        /// Creates a new WindForceEntity.PwfUpdatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfUpdatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.PwfUpdatedBy)));}
        }

        /// <summary>
        /// Creates a new WindForceEntity.PwfUpdatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfUpdatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.PwfUpdatedOn)));}
        }

        /// <summary>
        /// Creates a new WindForceEntity.Rowguid field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            // Rowguid exists in every class in this file, and each one resolves through its own
            // entity's index. Take it from the class of the entity being queried, or the filter
            // ends up aimed at another table's column.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.Rowguid)));}
        }

        /// <summary>
        /// Creates a new WindForceEntity.WavId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavId {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WindForceFieldIndex.WavId)));}
        }
    }

    #endregion

    #region HotelDefectAttributeLookupFields

    /// <summary>
    /// Field Creation Class for entity HotelDefectAttributeLookupEntity
    /// </summary>
    public class HotelDefectAttributeLookupFields
    {
        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaAttribute field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaAttribute {
            // Each read builds a new field object through the factory, the same as every other
            // property in this file.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaAttribute)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaCreatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaCreatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaCreatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaCreatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaCreatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaCreatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaDeleted field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaDeleted {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaDeleted)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaDescription field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaDescription {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaDescription)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaId {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaLookupCode field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaLookupCode {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaLookupCode)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaName field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaName {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaName)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaShortCode field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaShortCode {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaShortCode)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaSortOrder field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaSortOrder {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaSortOrder)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaUpdatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaUpdatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaUpdatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.HdaUpdatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaUpdatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.HdaUpdatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAttributeLookupEntity.Rowguid field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            // Like the other Rowguid properties, this one maps only to
            // HotelDefectAttributeLookupEntity.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAttributeLookupFieldIndex.Rowguid)));}
        }
    }

    #endregion

    #region HotelDefectAuditLogFields

    /// <summary>
    /// Field Creation Class for entity HotelDefectAuditLogEntity
    /// </summary>
    public class HotelDefectAuditLogFields
    {
        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HaeId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaeId {
            // This HaeId is built from the audit log's own field index, so it names a column of
            // the audit log entity and not the HaeId of HotelDefectAuditLogEventTypeEntity; to
            // filter on the event type table itself, use HotelDefectAuditLogEventTypeFields.HaeId.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HaeId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalCreatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalCreatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalCreatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalCreatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalCreatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalCreatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalDescription field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalDescription {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalDescription)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalId {
            // HalId is a column of the audit log entity and comes from that entity's field index.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalNewStatusId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalNewStatusId {
            // HalNewStatusId is taken from the audit log field index like the other Hal fields.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalNewStatusId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalNewValue field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalNewValue {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalNewValue)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalOldValue field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalOldValue {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalOldValue)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalPrimKey field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalPrimKey {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalPrimKey)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalUpdatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalUpdatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalUpdatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalUpdatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalUpdatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalUpdatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HalUpdatedUtc field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalUpdatedUtc {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HalUpdatedUtc)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HdaIdTable field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdaIdTable {
            // HdaIdTable resolves through the audit log's field index, so it is an audit log
            // column and not HotelDefectAttributeLookupFields.HdaId.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HdaIdTable)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.HdwId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HdwId {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.HdwId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.RoleIdentifier field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.RoleIdentifier)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.Rowguid field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            // This Rowguid resolves through HotelDefectAuditLogFieldIndex, so it maps to the audit
            // log entity only.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.Rowguid)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEntity.VesId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId {
            // VesId also appears in HotelDefectAutoAssignVesselFields, but this one resolves to
            // the audit log's column.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogFieldIndex.VesId)));}
        }
    }

    #endregion

    #region HotelDefectAuditLogEventTypeFields

    /// <summary>
    /// Field Creation Class for entity HotelDefectAuditLogEventTypeEntity
    /// </summary>
    public class HotelDefectAuditLogEventTypeFields
    {
        /// <summary>
        /// Creates a new HotelDefectAuditLogEventTypeEntity.HaeCreatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaeCreatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogEventTypeFieldIndex.HaeCreatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEventTypeEntity.HaeCreatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaeCreatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogEventTypeFieldIndex.HaeCreatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEventTypeEntity.HaeId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaeId {
            // This is the event type entity's own HaeId, which is separate from the audit log
            // field of the same name.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogEventTypeFieldIndex.HaeId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEventTypeEntity.HaeName field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaeName {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogEventTypeFieldIndex.HaeName)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEventTypeEntity.HaeUpdatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaeUpdatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogEventTypeFieldIndex.HaeUpdatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEventTypeEntity.HaeUpdatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaeUpdatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogEventTypeFieldIndex.HaeUpdatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAuditLogEventTypeEntity.Rowguid field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            // This Rowguid maps to the event type entity and is distinct from the audit log's
            // Rowguid.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAuditLogEventTypeFieldIndex.Rowguid)));}
        }
    }

    #endregion

    #region HotelDefectAutoAssignOfficeFields

    /// <summary>
    /// Field Creation Class for entity HotelDefectAutoAssignOfficeEntity
    /// </summary>
    public class HotelDefectAutoAssignOfficeFields
    {
        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.DepId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId {
            // DepId is defined separately for the office and vessel rule entities, and each
            // resolves to the column of its own entity.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.DepId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.HaoAreaId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoAreaId {
            // HaoAreaId is the office rule entity's column; the vessel rule entity exposes
            // HavAreaId instead.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.HaoAreaId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.HaoCreatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoCreatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.HaoCreatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.HaoCreatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoCreatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.HaoCreatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.HaoDefectTypeId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoDefectTypeId {
            // HaoDefectTypeId belongs to the office rule entity.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.HaoDefectTypeId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.HaoDeleted field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoDeleted {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.HaoDeleted)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.HaoGroupId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoGroupId {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.HaoGroupId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.HaoId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoId {
            // This HaoId is the office rule entity's field and differs from the HaoId exposed on
            // the vessel rule class.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.HaoId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.HaoUpdatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoUpdatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.HaoUpdatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.HaoUpdatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoUpdatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.HaoUpdatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignOfficeEntity.Rowguid field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            // This Rowguid maps to the office auto-assign entity only.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignOfficeFieldIndex.Rowguid)));}
        }
    }

    #endregion

    #region HotelDefectAutoAssignVesselFields

    /// <summary>
    /// Field Creation Class for entity HotelDefectAutoAssignVesselEntity
    /// </summary>
    public class HotelDefectAutoAssignVesselFields
    {
        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.DepId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId {
            // This DepId belongs to the vessel rule entity; when a query needs both rule tables,
            // use the field from the matching class.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.DepId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HaoId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HaoId {
            // HaoId here comes from the vessel rule's field index, so it selects a column of
            // HotelDefectAutoAssignVesselEntity; it is a different field from
            // HotelDefectAutoAssignOfficeFields.HaoId, even though the name is the same.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HaoId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HavAreaId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HavAreaId {
            // HavAreaId is the vessel rule entity's column; it does not map to the office rule's
            // HaoAreaId.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HavAreaId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HavCreatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HavCreatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HavCreatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HavCreatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HavCreatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HavCreatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HavDefectTypeId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HavDefectTypeId {
            // HavDefectTypeId belongs to the vessel rule entity.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HavDefectTypeId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HavDeleted field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HavDeleted {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HavDeleted)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HavGroupId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HavGroupId {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HavGroupId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HavId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HavId {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HavId)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HavUpdatedBy field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HavUpdatedBy {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HavUpdatedBy)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.HavUpdatedOn field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HavUpdatedOn {
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.HavUpdatedOn)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.Rowguid field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            // This Rowguid maps to the vessel auto-assign entity only.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.Rowguid)));}
        }

        /// <summary>
        /// Creates a new HotelDefectAutoAssignVesselEntity.VesId field instance
        /// </summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId {
            // VesId here maps to the vessel rule entity, not to the audit log's VesId.
            get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HotelDefectAutoAssignVesselFieldIndex.VesId)));}
        }
    }

    #endregion
}
