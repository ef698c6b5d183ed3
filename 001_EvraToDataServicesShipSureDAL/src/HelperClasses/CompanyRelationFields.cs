///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// For more info see: www.llblgen.com
//////////////////////////////////////////////////////////////

using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CompanyRelationEntity</summary>
	public class CompanyRelationFields
	{
		/// <summary>Creates a new CompanyRelationEntity.Attribute field instance</summary>
		public static EntityField2 Attribute { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.Attribute);}}

		/// <summary>Creates a new CompanyRelationEntity.CmpChild field instance</summary>
		public static EntityField2 CmpChild { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.CmpChild);}}

		/// <summary>Creates a new CompanyRelationEntity.CmpParent field instance</summary>
		public static EntityField2 CmpParent { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.CmpParent);}}

		/// <summary>Creates a new CompanyRelationEntity.FromDate field instance</summary>
		public static EntityField2 FromDate { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.FromDate);}}

		/// <summary>Creates a new CompanyRelationEntity.RelId field instance</summary>
		public static EntityField2 RelId { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.RelId);}}

		/// <summary>Creates a new CompanyRelationEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.Rowguid);}}

		/// <summary>Creates a new CompanyRelationEntity.RtyId field instance</summary>
		public static EntityField2 RtyId { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.RtyId);}}

		/// <summary>Creates a new CompanyRelationEntity.ToDate field instance</summary>
		public static EntityField2 ToDate { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.ToDate);}}

		/// <summary>Creates a new CompanyRelationEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.UpdatedBy);}}

		/// <summary>Creates a new CompanyRelationEntity.UpdatedOn field instance</summary>
		public static EntityField2 UpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CompanyRelationFieldIndex.UpdatedOn);}}
	}
}
