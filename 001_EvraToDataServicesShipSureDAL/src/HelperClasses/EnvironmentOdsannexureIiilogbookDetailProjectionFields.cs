namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    
    
    /// <summary>Class which represents a container class with statically defined EntityFields instances for the EnvironmentOdsannexureIiilogbookDetailProjection entity.</summary>
    public class EnvironmentOdsannexureIiilogbookDetailProjectionFields {
        /// <summary>Gets an instance of type EntityField2 which represents the RecordId field.</summary>
        public static EntityField2 RecordId {
            // Nothing here is cached, so every read of a property goes back to
            // EntityFieldFactory.Create. Store the result in a local if the same field is used in
            // several places of one query, rather than reading the property again each time.
            get {
                // The explicit cast to EntityField2 requires the factory to return that type for
                // this index. Any other type fails here at runtime with an InvalidCastException,
                // not at compile time.
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.RecordId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EntId field.</summary>
        public static EntityField2 EntId {
            // The property name and the enum member passed to the factory must stay paired. If
            // they drift apart, callers build predicates and sorts on the wrong column with no
            // compile error.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EntId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EntCode field.</summary>
        public static EntityField2 EntCode {
            // Like every getter in this class, this only maps a name to a field index; it holds no
            // state and does no validation of its own.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EntCode)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the RecordDate field.</summary>
        public static EntityField2 RecordDate {
            // RecordDate, StartDate and EndDate are separate fields of the projection. This class
            // does not relate them to one another, so any ordering rule between them must be
            // enforced elsewhere.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.RecordDate)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the StartDate field.</summary>
        public static EntityField2 StartDate {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StartDate)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EndDate field.</summary>
        public static EntityField2 EndDate {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EndDate)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the AtPort field.</summary>
        public static EntityField2 AtPort {
            // AtPort and AtSea are exposed as independent fields. Nothing in this class keeps them
            // mutually exclusive, so filters should not assume that one implies the other.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.AtPort)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the AtSea field.</summary>
        public static EntityField2 AtSea {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.AtSea)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the StartLatitude field.</summary>
        public static EntityField2 StartLatitude {
            // The four position fields (start and end latitude and longitude) are exposed one by
            // one. A filter on a position range has to name each coordinate field explicitly.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StartLatitude)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the StartLongitude field.</summary>
        public static EntityField2 StartLongitude {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StartLongitude)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EndLatitude field.</summary>
        public static EntityField2 EndLatitude {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EndLatitude)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EndLongitude field.</summary>
        public static EntityField2 EndLongitude {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EndLongitude)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the PortId field.</summary>
        public static EntityField2 PortId {
            // PortId and PortName come from the same projection row. Filtering on the id and
            // displaying the name is possible without a separate join.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PortId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the PortName field.</summary>
        public static EntityField2 PortName {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PortName)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the Berth field.</summary>
        public static EntityField2 Berth {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Berth)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the ActivityDescription field.</summary>
        public static EntityField2 ActivityDescription {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ActivityDescription)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the StatusId field.</summary>
        public static EntityField2 StatusId {
            // StatusId, StatusShortCode and StatusDescription are three views of the record status
            // in the projection; this class does not translate between them.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StatusId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the StatusShortCode field.</summary>
        public static EntityField2 StatusShortCode {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StatusShortCode)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the StatusDescription field.</summary>
        public static EntityField2 StatusDescription {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.StatusDescription)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the Remark field.</summary>
        public static EntityField2 Remark {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Remark)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the IsDeleted field.</summary>
        public static EntityField2 IsDeleted {
            // IsDeleted is only a field definition. Excluding deleted rows still has to be added
            // to each query's predicate by the caller.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.IsDeleted)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the PartName field.</summary>
        public static EntityField2 PartName {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PartName)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the SerialNumber field.</summary>
        public static EntityField2 SerialNumber {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.SerialNumber)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the OdsgasType field.</summary>
        public static EntityField2 OdsgasType {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.OdsgasType)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the Quantity field.</summary>
        public static EntityField2 Quantity {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Quantity)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the RowNumber field.</summary>
        public static EntityField2 RowNumber {
            // RowNumber is read from the projection like any other column. This class does not
            // compute it or guarantee that it is unique.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.RowNumber)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the ReportedById field.</summary>
        public static EntityField2 ReportedById {
            // The reporter, approver and verifier each have an id, a name, a date and a rank as
            // separate fields. A query that needs all four for one role must select each of them.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ReportedById)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the Reporter field.</summary>
        public static EntityField2 Reporter {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Reporter)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the ReportedDate field.</summary>
        public static EntityField2 ReportedDate {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ReportedDate)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the ReporterRank field.</summary>
        public static EntityField2 ReporterRank {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ReporterRank)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the ApproverId field.</summary>
        public static EntityField2 ApproverId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ApproverId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the Approver field.</summary>
        public static EntityField2 Approver {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Approver)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the ApprovedDate field.</summary>
        public static EntityField2 ApprovedDate {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ApprovedDate)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the ApproverRank field.</summary>
        public static EntityField2 ApproverRank {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.ApproverRank)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the VerifierId field.</summary>
        public static EntityField2 VerifierId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.VerifierId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the Verifier field.</summary>
        public static EntityField2 Verifier {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Verifier)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the VerifiedDate field.</summary>
        public static EntityField2 VerifiedDate {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.VerifiedDate)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the VerifierRank field.</summary>
        public static EntityField2 VerifierRank {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.VerifierRank)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EquipmentId field.</summary>
        public static EntityField2 EquipmentId {
            // EquipmentSerialNumber is distinct from SerialNumber above. The two are separate
            // indexes and are not interchangeable in filters.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EquipmentName field.</summary>
        public static EntityField2 EquipmentName {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentName)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EquipmentMaker field.</summary>
        public static EntityField2 EquipmentMaker {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentMaker)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EquipmentModel field.</summary>
        public static EntityField2 EquipmentModel {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentModel)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the EquipmentSerialNumber field.</summary>
        public static EntityField2 EquipmentSerialNumber {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.EquipmentSerialNumber)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the PwhId field.</summary>
        public static EntityField2 PwhId {
            // PwhId, PjbId, PstId and PwoId are exposed as they stand in the projection; each maps
            // to its own field index.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PwhId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the PjbId field.</summary>
        public static EntityField2 PjbId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PjbId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the PstId field.</summary>
        public static EntityField2 PstId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PstId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the PwoId field.</summary>
        public static EntityField2 PwoId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PwoId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the WorkOrderName field.</summary>
        public static EntityField2 WorkOrderName {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.WorkOrderName)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the WorkDoneDate field.</summary>
        public static EntityField2 WorkDoneDate {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.WorkDoneDate)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the DeletedByName field.</summary>
        public static EntityField2 DeletedByName {
            // The deletion fields (name, date, rank and reason) are plain columns. Whether they
            // are filled for rows that are not deleted depends on the underlying data, not on this
            // class.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DeletedByName)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the DeleteDate field.</summary>
        public static EntityField2 DeleteDate {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DeleteDate)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the DeletedByRank field.</summary>
        public static EntityField2 DeletedByRank {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DeletedByRank)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the DeleteReason field.</summary>
        public static EntityField2 DeleteReason {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DeleteReason)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the Maker field.</summary>
        public static EntityField2 Maker {
            // Maker, Manufacturer and EquipmentMaker are three separate field indexes. Choosing
            // one of them in a query does not cover the others.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Maker)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the DrawingPosition field.</summary>
        public static EntityField2 DrawingPosition {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.DrawingPosition)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the Manufacturer field.</summary>
        public static EntityField2 Manufacturer {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.Manufacturer)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the TypeDescription field.</summary>
        public static EntityField2 TypeDescription {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.TypeDescription)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the VivId field.</summary>
        public static EntityField2 VivId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.VivId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the PartComponentId field.</summary>
        public static EntityField2 PartComponentId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PartComponentId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the PgrId field.</summary>
        public static EntityField2 PgrId {
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.PgrId)));
            }
        }
        /// <summary>Gets an instance of type EntityField2 which represents the IsOriginalRecord field.</summary>
        public static EntityField2 IsOriginalRecord {
            // IsOriginalRecord is the last field exposed here. When a column is added to the
            // projection, its getter must use a matching new enum member rather than reuse an
            // existing one.
            get {
                return ((EntityField2)(EntityFieldFactory.Create(EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex.IsOriginalRecord)));
            }
        }
    }
}
