///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InsuranceClaimsEntity</summary>
	public partial class InsuranceClaimsFields
	{
		/// <summary>Creates a new InsuranceClaimsEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// Each access builds a fresh field object, so setting an alias or expression on one
			// result does not change what other callers get from this property.
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.CoyId);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclAccNumber field instance</summary>
		public static EntityField2 IclAccNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclAccNumber);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclAtSea field instance</summary>
		public static EntityField2 IclAtSea
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclAtSea);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclClosedDate field instance</summary>
		public static EntityField2 IclClosedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclClosedDate);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclCosts field instance</summary>
		public static EntityField2 IclCosts
		{
			// The cast to EntityField2 means a factory result of another field type fails at run
			// time, not at compile time.
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclCosts);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclDate field instance</summary>
		public static EntityField2 IclDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclDate);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclDeleted field instance</summary>
		public static EntityField2 IclDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclDeleted);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclDescription field instance</summary>
		public static EntityField2 IclDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclDescription);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclHasDocument field instance</summary>
		public static EntityField2 IclHasDocument
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclHasDocument);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclId field instance</summary>
		public static EntityField2 IclId
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclId);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclName field instance</summary>
		public static EntityField2 IclName
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclName);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclNumber field instance</summary>
		public static EntityField2 IclNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclNumber);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclNumberAux field instance</summary>
		public static EntityField2 IclNumberAux
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclNumberAux);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclOpenDate field instance</summary>
		public static EntityField2 IclOpenDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclOpenDate);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclPortFrom field instance</summary>
		public static EntityField2 IclPortFrom
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclPortFrom);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclPortTo field instance</summary>
		public static EntityField2 IclPortTo
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclPortTo);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclSystemArea field instance</summary>
		public static EntityField2 IclSystemArea
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclSystemArea);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclTitle field instance</summary>
		public static EntityField2 IclTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclTitle);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclUpdatedBy field instance</summary>
		public static EntityField2 IclUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclUpdatedBy);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclUpdatedOn field instance</summary>
		public static EntityField2 IclUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclUpdatedOn);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclVesShortCode field instance</summary>
		public static EntityField2 IclVesShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclVesShortCode);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IclWhere field instance</summary>
		public static EntityField2 IclWhere
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IclWhere);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.IctId field instance</summary>
		public static EntityField2 IctId
		{
			// Listed here as a field of the claim itself; InsuranceTypeFields also has an IctId,
			// which is what a join between the two would compare.
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.IctId);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.PosId field instance</summary>
		public static EntityField2 PosId
		{
			// Also present on both position field classes, so a predicate can match a claim to a
			// position row by this value.
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.PosId);}
		}

		/// <summary>Creates a new InsuranceClaimsEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new InsuranceClaimsEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// The same name appears on several field classes; the class prefix, not the name,
			// decides which entity's column is built.
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceClaimsFieldIndex.VesId);}
		}
		
	}
}
