/*
 * Produces LLBLGen adapter field objects for the ten columns of PrlclientDefaultPayCentreEntity.
 * Every static getter sends the same-named member of PrlclientDefaultPayCentreFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class stores nothing and
 * needs no call order. Callers use these fields to name this entity's columns in filters, sorts
 * and projections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlclientDefaultPayCentreEntity</summary>
	public class PrlclientDefaultPayCentreFields
	{
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.CenId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CenId
		{
			// CenId comes first only because it sorts before CliId alphabetically. Position in the
			// class has no effect, because each getter names its enum member directly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.CenId);}
		}
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.CliId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliId
		{
			// This CliId passes PrlclientDefaultPayCentreFieldIndex.CliId. The field therefore
			// belongs to this entity and is not interchangeable with CliId from the other field
			// classes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.CliId);}
		}
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.PdpCancelled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpCancelled
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.PdpCancelled);}
		}
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.PdpCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.PdpCreatedBy);}
		}
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.PdpCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.PdpCreatedOn);}
		}
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.PdpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpId
		{
			// Reading PdpId twice calls the factory twice. This class keeps no reference to the
			// returned object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.PdpId);}
		}
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.PdpUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.PdpUpdatedBy);}
		}
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.PdpUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.PdpUpdatedOn);}
		}
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// An explicit cast turns the factory's result into EntityField2. If the factory
			// returns an object of another type, reading Rowguid throws InvalidCastException at
			// run time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PrlclientDefaultPayCentreEntity.SitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			// SitId comes after Rowguid only because of alphabetical order. The class names each
			// property by hand, so a new column means adding both its enum member and a property
			// of this same form.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PrlclientDefaultPayCentreFieldIndex.SitId);}
		}
	}
}
