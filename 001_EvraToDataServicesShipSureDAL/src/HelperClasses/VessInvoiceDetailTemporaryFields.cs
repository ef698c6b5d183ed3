/*
 * Exposes the fields of the VessInvoiceDetailTemporary entity as static EntityField2 properties.
 * On every read, a property passes one fixed VessInvoiceDetailTemporaryFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class holds no state and needs no setup, so
 * properties can be read in any order and from any caller without an instance. The whole path is
 * the getter body: from the index constant, to the factory, to the caller. Every type name starts
 * from global:: so that member names in this class, such as Attribute, cannot shadow the types the
 * getters refer to.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VessInvoiceDetailTemporaryEntity</summary>
	public class VessInvoiceDetailTemporaryFields
	{
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.AccId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Nothing is cached in a static field, so each read calls the factory again.
			// VesselProductAccountFields also has an AccId, but it is built from a different index
			// enum. The two are fields of different entities and cannot stand in for each other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.AccId); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.Attribute field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Attribute
		{
			// Inside this class the bare name Attribute binds to this property. The global::
			// prefixes keep the factory and enum lookups resolving from the root namespace rather
			// than from any member with a matching name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.Attribute); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.CurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// The explicit cast is checked at run time, not at compile time. If the factory ever
			// returned an object that is not an EntityField2, reading this property would throw
			// InvalidCastException.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.CurId); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.DiscountAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DiscountAmount
		{
			// DiscountAmount and DiscountPercentage map to two separate indices. This class
			// derives neither from the other and does no arithmetic; each getter only forwards its
			// own index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.DiscountAmount); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.DiscountPercentage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DiscountPercentage
		{
			// The result depends only on the enum constant passed in. No argument, flag or shared
			// state can change which field comes back.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.DiscountPercentage); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.IndAuxGen1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxGen1
		{
			// The property name and the enum member are spelled alike. Renaming or removing the
			// enum member breaks compilation here, which keeps the two in step.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.IndAuxGen1); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.IndAuxGen3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxGen3
		{
			// Each getter stands alone: editing the index used here has no effect on any other
			// property in the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.IndAuxGen3); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.IndAuxVessel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndAuxVessel
		{
			// Because the getter builds its result through the factory on every call, callers
			// should not rely on two reads returning the same object unless the factory guarantees
			// it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.IndAuxVessel); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.IndClaims field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndClaims
		{
			// The lookup key is a compile-time enum constant, so it never varies between calls.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.IndClaims); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.IndCoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndCoyId
		{
			// The getter takes no input and performs no null check. A failure can only come from
			// the factory call or the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.IndCoyId); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.IndId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndId
		{
			// EntityField2 is the field class used by LLBLGen Pro's adapter model. This property
			// hands back that type rather than the self-servicing EntityField.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.IndId); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.IndNationality field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndNationality
		{
			// Members are laid out alphabetically by name. Nothing depends on that order, because
			// each getter names its index explicitly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.IndNationality); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.IndRank field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndRank
		{
			// This class carries no type, length or nullability information for the column.
			// Whatever the returned field describes comes from the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.IndRank); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.IndSeasonal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndSeasonal
		{
			// Being static, the property needs no instance of this class or of the entity to
			// produce the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.IndSeasonal); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.InvId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{
			// VesselSalesInvoiceAuditLogFields also exposes an InvId, but it is built from
			// VesselSalesInvoiceAuditLogFieldIndex. Using both in one query means combining fields
			// of two different entities.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.InvId); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.Invline field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Invline
		{
			// The name is spelled Invline with a lower-case l. C# names are case-sensitive, so the
			// enum member must use exactly this casing.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.Invline); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemBase field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemBase
		{
			// There is only a get accessor, so the property cannot be assigned. Callers receive a
			// field object and never replace the class's mapping.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemBase); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemDate
		{
			// No date handling, such as time zone or precision, happens here. The factory's result
			// is returned untouched after the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemDate); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemDesc
		{
			// The getter has no try block, so any exception raised inside
			// EntityFieldFactory.Create reaches the caller of this property directly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemDesc); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemEur field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemEur
		{
			// LineItemEur, LineItemHcur, LineItemLocal and LineItemUsd each forward a separate
			// index. No conversion or rounding between these amounts happens in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemEur); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemHcur field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemHcur
		{
			// Forwards only its own index. Like the other amount fields, it is not computed from
			// any sibling.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemHcur); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemLocal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemLocal
		{
			// The body is a single expression. Adding caching or other logic would need a backing
			// field, and every property would have to follow the same change to stay consistent.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemLocal); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemQty field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemQty
		{
			// LineItemTotal is not derived here from LineItemQty and LineItemRate. All three are
			// separate fields fetched by their own index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemQty); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemRate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemRate
		{
			// Returns the rate field as-is; any multiplication with the quantity is outside this
			// class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemRate); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemRef field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemRef
		{
			// Forwards the LineItemRef index with no validation of the referenced value.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemRef); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemTotal field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemTotal
		{
			// A separate index of its own. Nothing here checks that it agrees with quantity, rate,
			// discount or tax.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemTotal); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemUom field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemUom
		{
			// Forwards the LineItemUom index; the class holds no list of allowed units.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemUom); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.LineItemUsd field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineItemUsd
		{
			// Another independent amount field, with no link in this code to the other
			// currency-named fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.LineItemUsd); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.MultipliedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MultipliedBy
		{
			// Despite its name, the getter performs no calculation. It returns the field for the
			// MultipliedBy index exactly like the others.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.MultipliedBy); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each of the four field classes has a Rowguid property, each built from its own
			// entity's index enum. The resulting fields are not interchangeable across entities.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.Rowguid); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.TaxAmount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxAmount
		{
			// TaxAmount and TaxCode are separate indices. This class does not compute the amount
			// from the code.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.TaxAmount); }}
		/// <summary>Creates a new VessInvoiceDetailTemporaryEntity.TaxCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaxCode
		{
			// Last member of the class. Like every getter above, it adds nothing beyond the
			// factory call and the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VessInvoiceDetailTemporaryFieldIndex.TaxCode); }}
		
	}
}
