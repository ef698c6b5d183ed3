using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EUMRVVoyageHeader</summary>
	public class EUMRVVoyageHeaderFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EvhComment field.</summary>
		public static EntityField2 EvhComment { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhComment);}}
		/// <summary>Gets the EvhCreatedBy field.</summary>
		public static EntityField2 EvhCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhCreatedBy);}}
		/// <summary>Gets the EvhCreatedOn field.</summary>
		public static EntityField2 EvhCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhCreatedOn);}}
		/// <summary>Gets the EvhDeleted field.</summary>
		public static EntityField2 EvhDeleted { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhDeleted);}}
		/// <summary>Gets the EvhFromDate field.</summary>
		public static EntityField2 EvhFromDate { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhFromDate);}}
		/// <summary>Gets the EvhId field.</summary>
		public static EntityField2 EvhId { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhId);}}
		/// <summary>Gets the EvhOriginator field.</summary>
		public static EntityField2 EvhOriginator { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhOriginator);}}
		/// <summary>Gets the EvhReferenceNo field.</summary>
		public static EntityField2 EvhReferenceNo { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhReferenceNo);}}
		/// <summary>Gets the EvhStatus field.</summary>
		public static EntityField2 EvhStatus { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhStatus);}}
		/// <summary>Gets the EvhToDate field.</summary>
		public static EntityField2 EvhToDate { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhToDate);}}
		/// <summary>Gets the EvhUpdatedBy field.</summary>
		public static EntityField2 EvhUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhUpdatedBy);}}
		/// <summary>Gets the EvhUpdatedOn field.</summary>
		public static EntityField2 EvhUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.EvhUpdatedOn);}}
		/// <summary>Gets the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.Rowguid);}}
		/// <summary>Gets the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageHeaderFieldIndex.VesId);}}
		#endregion
	}
}
