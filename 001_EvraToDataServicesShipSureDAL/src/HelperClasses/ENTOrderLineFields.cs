/*
 * Exposes each field of the order line entity as a static read-only property that returns an
 * EntityField2, the LLBLGen Pro field type used in filters, sorts and projections. Every getter
 * passes one member of ENTOrderLineFieldIndex to EntityFieldFactory.Create and casts the result.
 * The index enum and the factory together therefore decide what each property returns. The class
 * holds no fields and no state, so properties can be read in any order from anywhere. Property
 * names match their index member names one for one, which makes a wrong pairing easy to spot.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	/// <summary>Field Creation Class for entity OrderLineEntity</summary>
	public class ENTOrderLineFields
	{
		/// <summary>
		/// Every property here uses the same getter pattern, and the enum argument alone selects
		/// the field. A line copied without changing its index would return another field under the
		/// new name. Nothing is cached, so each read calls the factory again.
		/// </summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.AccId);}}
		/// <summary>
		/// CoyId also appears in ENTOrderNoteFields, where it is built from ENTOrderNoteFieldIndex
		/// instead. The property name alone does not say which entity a field belongs to; the
		/// declaring class and its index enum do.
		/// </summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.CoyId);}}
		/// <summary>
		/// The explicit cast to EntityField2 is checked when the property is read, not at compile
		/// time. It throws InvalidCastException if the factory returns another field type for the
		/// given index.
		/// </summary>
		public static EntityField2 EolAouShortCode { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolAouShortCode);}}
		public static EntityField2 EolAuxGen1 { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolAuxGen1);}}
		public static EntityField2 EolAuxGen2 { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolAuxGen2);}}
		public static EntityField2 EolAuxGen3 { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolAuxGen3);}}
		public static EntityField2 EolAuxVessel { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolAuxVessel);}}
		public static EntityField2 EolCertificateReceived { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolCertificateReceived);}}
		public static EntityField2 EolCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolCreatedBy);}}
		public static EntityField2 EolCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolCreatedOn);}}
		public static EntityField2 EolDamagedQuantity { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolDamagedQuantity);}}
		public static EntityField2 EolDamagedQuantityRemarks { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolDamagedQuantityRemarks);}}
		public static EntityField2 EolDateReceived { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolDateReceived);}}
		public static EntityField2 EolDeleted { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolDeleted);}}
		public static EntityField2 EolHfmc1 { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolHfmc1);}}
		public static EntityField2 EolHfmc3 { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolHfmc3);}}
		/// <summary>
		/// Members are in alphabetical order by name. The order has no effect on behaviour, because
		/// each getter names its index explicitly. A new property needs a matching
		/// ENTOrderLineFieldIndex member before its getter will compile.
		/// </summary>
		public static EntityField2 EolId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolId);}}
		public static EntityField2 EolIncorrectItem { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolIncorrectItem);}}
		public static EntityField2 EolItemDamaged { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolItemDamaged);}}
		public static EntityField2 EolLineNo { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolLineNo);}}
		public static EntityField2 EolNationality { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolNationality);}}
		public static EntityField2 EolNotes { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolNotes);}}
		public static EntityField2 EolPackingQuality { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolPackingQuality);}}
		public static EntityField2 EolPartsUsedQty { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolPartsUsedQty);}}
		public static EntityField2 EolPoorQuality { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolPoorQuality);}}
		public static EntityField2 EolQuantityCancelled { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolQuantityCancelled);}}
		public static EntityField2 EolQuantityEnquired { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolQuantityEnquired);}}
		public static EntityField2 EolQuantityOrdered { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolQuantityOrdered);}}
		public static EntityField2 EolQuantityReceived { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolQuantityReceived);}}
		public static EntityField2 EolQuantityRequested { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolQuantityRequested);}}
		public static EntityField2 EolRank { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolRank);}}
		public static EntityField2 EolReceivedUnitPrice { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolReceivedUnitPrice);}}
		public static EntityField2 EolRob { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolRob);}}
		public static EntityField2 EolSeasonal { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolSeasonal);}}
		public static EntityField2 EolSerialNumber { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolSerialNumber);}}
		public static EntityField2 EolTotalReceivedAmount { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolTotalReceivedAmount);}}
		public static EntityField2 EolUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolUpdatedBy);}}
		public static EntityField2 EolUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolUpdatedOn);}}
		public static EntityField2 EolVessel { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EolVessel);}}
		public static EntityField2 EpiId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EpiId);}}
		/// <summary>
		/// EpoOrderNo is also exposed by ENTOrderNoteFields. Here it is built from
		/// ENTOrderLineFieldIndex, so the class it is taken from decides which index enum is used.
		/// </summary>
		public static EntityField2 EpoOrderNo { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EpoOrderNo);}}
		public static EntityField2 EppId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.EppId);}}
		public static EntityField2 PsoId { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.PsoId);}}
		/// <summary>
		/// Rowguid closes the list in this class and in both other field classes. Each of the three
		/// resolves through its own index enum, so they are distinct members despite the shared
		/// name.
		/// </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ENTOrderLineFieldIndex.Rowguid);}}
	}

}
