/*
 * Exposes each column of the Vesparticular entity as a static LLBLGen Pro EntityField2, for use in
 * predicates, sort clauses and projections in adapter-style queries. Every property follows the
 * same path. It passes its own member of VesparticularFieldIndex to EntityFieldFactory.Create and
 * casts the result to EntityField2. The class keeps no fields of its own, so there is no shared
 * state and no order in which properties must be read. Each read of a property goes back to the
 * factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesparticularEntity</summary>
	public class VesparticularFields
	{
		/// <summary>
		/// This is the pattern for every property below. The getter is the only accessor, with no
		/// setter. The property name is paired by hand with the index member of the same name.
		/// Adding a column means adding both the enum member and a property here, and keeping the
		/// two names aligned, because the compiler does not check that they match.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccIdServiceAccountCode
		{
			// The cast is a direct cast, not "as". If the factory returned an object that is not
			// an EntityField2, this getter would throw InvalidCastException rather than yield
			// null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.AccIdServiceAccountCode); }
		}

		/// <summary>
		/// This uses a separate index member from AccIdServiceAccountCode above. A filter written
		/// against one of the pair compiles just as well against the other, so the choice of
		/// property alone decides which column the query reads.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccIdSpareAccountCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.AccIdSpareAccountCode); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CamId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.CamId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.ClsId); }
		}

		/// <summary>
		/// CmpIdServiceDefaultSupplier and CmpIdSpareDefaultSupplier, like the two AccId fields,
		/// differ only in their index member. When copying one getter to make the other, the enum
		/// member is the part that has to change.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdServiceDefaultSupplier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.CmpIdServiceDefaultSupplier); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdSpareDefaultSupplier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.CmpIdSpareDefaultSupplier); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// In LLBLGen Pro a field read here can be compared directly. For example, CoyId == 5
			// yields a field-compare-value predicate that can be added to a predicate bucket. The
			// property itself builds no predicate and applies no filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.CoyId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.DepId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdtId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.EdtId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 McaContractItemId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.McaContractItemId); }
		}

		/// <summary>
		/// The three MlaId properties share a prefix but pass three different index members. Each
		/// describes its own column and cannot stand in for the others.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdAlternativeNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.MlaIdAlternativeNumber); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdIconType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.MlaIdIconType); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdRequestStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.MlaIdRequestStatus); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PgrId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PptId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrActive
		{
			// A field read here describes the column for a query. The values of a fetched row are
			// read from the entity object, not from this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrActive); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrAlternateName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrAlternateName); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrAlternativeNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrAlternativeNumber); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrAmos
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrAmos); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrAmosDeptNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrAmosDeptNo); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrClassificationcode
		{
			// The name is spelled with a lowercase "c" in "code", unlike PtrCode. Any code or
			// index member that refers to it has to use that exact spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrClassificationcode); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrCode); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrCreatedBy); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrCreatedOn); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrDate); }
		}

		/// <summary>
		/// Nothing in this class filters rows on this field. A condition on it takes effect only
		/// where a query adds one.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrDeleted); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrDescrType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrDescrType); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrDetails
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrDetails); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrEventCounter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrEventCounter); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// Changes made to a returned field, such as an alias or aggregate set on it, are not
			// written back here. The next read of the property calls the factory again, so a query
			// that needs the altered field in more than one place should keep its own reference.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrLocation
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrLocation); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrMainEquipment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrMainEquipment); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrManufacturerId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrManufacturerId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrModel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrModel); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrName); }
		}

		/// <summary>
		/// VesparticularTemplateFields also has a property with this name. That copy uses
		/// VesparticularTemplateFieldIndex and so names a column of a different entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrParentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrParentId); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrPicture
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrPicture); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrPosition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrPosition); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrQrcodeImage
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrQrcodeImage); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrQuantity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrQuantity); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrRejectComment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrRejectComment); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrRequestClosedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrRequestClosedBy); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrRequestClosedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrRequestClosedOn); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrRequestNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrRequestNumber); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrRevolutionCounter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrRevolutionCounter); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrRunningHoursCounter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrRunningHoursCounter); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrSequence
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrSequence); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrSerNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrSerNo); }
		}

		/// <summary>
		/// This field can be used in a sort clause like any other. Results come back ordered by it
		/// only when the query adds that clause; reading the property orders nothing.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrSortIndex
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrSortIndex); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrType); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrUpdatedBy); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrUpdatedOn); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrWarrantyEndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrWarrantyEndDate); }
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrYesNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.PtrYesNo); }
		}

		/// <summary>
		/// Rowguid and VesId come after the Ptr fields because the properties are listed in
		/// alphabetical order of name. Keeping that order when adding a field makes the list easier
		/// to check against VesparticularFieldIndex.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.Rowguid); }
		}

		/// <summary>
		/// Every property is static, so callers use VesparticularFields.VesId without creating an
		/// instance. The class gets a public default constructor from the language, but it has no
		/// instance members for that constructor to serve.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularFieldIndex.VesId); }
		}
	}
}
