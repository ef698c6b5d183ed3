/*
 * Hands out LLBLGen EntityField2 objects for the columns of the marine corrective action detail
 * entity, one static property per column, for use wherever the library expects a field, such as
 * filters, sort clauses or projections. Every getter takes the same path: it passes its own member
 * of MarineCorrectiveActionDetailFieldIndex to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class keeps no state and caches nothing, so its properties can be read in any
 * order and as often as needed. Adding a column takes both a new index member and a matching
 * property here.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MarineCorrectiveActionDetailEntity</summary>
	public class MarineCorrectiveActionDetailFields
	{
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacClosedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacClosedBy
		{
			// Only the index argument picks the column. Every property returns the same type, so a
			// getter copied with a stale enum member still compiles and quietly points at the
			// wrong field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacClosedBy);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacClosureComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacClosureComments
		{
			// The cast to EntityField2 is explicit. If the factory ever returns a field object of
			// another type for this index, the read throws InvalidCastException at run time
			// instead of failing at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacClosureComments);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacClosureDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacClosureDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacClosureDate);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacCreatedBy
		{
			// Each read is a fresh call to the factory and nothing here reuses an earlier result.
			// Whether two reads of MacCreatedBy give the same object is up to the factory alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacCreatedBy);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacCreatedOn
		{
			// The property is static and has only a getter. Callers cannot swap the field
			// definition through this class, so a different column mapping has to come from the
			// index enum and the factory.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacCreatedOn);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacDeleted);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacDescription
		{
			// Property names mirror the index members one for one. Keeping that pairing lets a
			// column be found under the same name in both places.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacDescription);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacDueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacDueDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacDueDate);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacId
		{
			// Nothing in this getter says which columns are keys or nullable. Any such metadata
			// comes with the object the factory builds for MacId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacId);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacRankId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacRankId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacRankId);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacRoleId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacRoleId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacRoleId);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacSourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacSourceId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacSourceId);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacThirdPartyPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacThirdPartyPosition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacThirdPartyPosition);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacTitle
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacTitle);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacUpdatedBy);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacUpdatedOn
		{
			// MacUpdatedOn and MacUpdatedUtc are separate index members and so separate fields. A
			// filter on one does not cover the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacUpdatedOn);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.MacUpdatedUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MacUpdatedUtc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.MacUpdatedUtc);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid carries no Mac prefix, but it goes through the same enum and factory as the
			// prefixed columns. That makes it a field of this entity like the rest.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.VesId);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.VlkIdResponsibility field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdResponsibility
		{
			// VlkIdResponsibility, VlkIdSourceType and VlkIdStatus differ only in their index
			// member. Swapping two of them would compile and then read or filter the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.VlkIdResponsibility);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.VlkIdSourceType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdSourceType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.VlkIdSourceType);}
		}
		/// <summary>Creates a new MarineCorrectiveActionDetailEntity.VlkIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdStatus
		{
			// The properties stand alone, so their alphabetical order has no effect on behaviour,
			// and a new column can be placed anywhere in the class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MarineCorrectiveActionDetailFieldIndex.VlkIdStatus);}
		}
	}
}
