/*
 * Makes the fields of the VesselResponsibilityType entity available as static LLBLGen Pro
 * EntityField2 values for predicates, sorting and projections. Each property forwards one
 * VesselResponsibilityTypeFieldIndex member to EntityFieldFactory.Create and casts the returned
 * object. The property bodies hold no other logic. The class stores no state, so adding, removing
 * or reordering properties affects only the callers that name them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselResponsibilityTypeEntity</summary>
	public class VesselResponsibilityTypeFields
	{
		/// <summary>Creates a new VesselResponsibilityTypeEntity.DepId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
		{
			// DepId is resolved through this entity's own index enum. It names the field on
			// VesselResponsibilityType, not on any other entity that has a field of the same name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.DepId);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtDeleted);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtDesc);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtId
		{
			// This VrtId belongs to the type entity and is reached through
			// VesselResponsibilityTypeFieldIndex. VesselResponsibilityServiceFields exposes a
			// field of the same name through a different enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtId);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtIncludeInPlanningApproval field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtIncludeInPlanningApproval
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtIncludeInPlanningApproval);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtIncludeInVlink field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtIncludeInVlink
		{
			// VrtIncludeInVlink and VrtIncludeinVlinkvcg differ in casing and suffix. C# names are
			// case-sensitive, so each must be written exactly as shown to reach the intended
			// field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtIncludeInVlink);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtIncludeinVlinkvcg field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtIncludeinVlinkvcg
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtIncludeinVlinkvcg);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtKeyContact field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtKeyContact
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtKeyContact);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtParam1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtParam1
		{
			// The property name VrtParam1 mirrors the enum member. The getter returns the field
			// object only and places no limit on the values a query compares it with.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtParam1);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtSequence field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtSequence
		{
			// The getter only hands back the field. Ordering a result by VrtSequence needs a sort
			// clause built from this property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtSequence);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtUpdateBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtUpdateBy
		{
			// This name is VrtUpdateBy, matching its enum member, unlike the UpdatedBy spelling in
			// the sibling classes. Code written by analogy with those classes must use this exact
			// name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtUpdateBy);}
		}
		/// <summary>Creates a new VesselResponsibilityTypeEntity.VrtUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityTypeFieldIndex.VrtUpdatedOn);}
		}
	}
}
