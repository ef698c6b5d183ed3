///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwsrvCompanyEntity</summary>
	public class CrwsrvCompanyFields
	{
		/// <summary>Creates a new CrwsrvCompanyEntity.CsyActiveField instance</summary>
		public static EntityField2 CsyActive
		{
			// Each read builds a new field object through the factory. Filters made from separate
			// reads do not share any state.
			get { return (EntityField2)EntityFieldFactory.Create(CrwsrvCompanyFieldIndex.CsyActive);}
		}

		/// <summary>Creates a new CrwsrvCompanyEntity.CsyAllowFreeTextField instance</summary>
		public static EntityField2 CsyAllowFreeText
		{
			// The cast to EntityField2 is checked only at run time. A factory result of another
			// type throws InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(CrwsrvCompanyFieldIndex.CsyAllowFreeText);}
		}

		/// <summary>Creates a new CrwsrvCompanyEntity.CsyIdField instance</summary>
		public static EntityField2 CsyId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwsrvCompanyFieldIndex.CsyId);}
		}

		/// <summary>Creates a new CrwsrvCompanyEntity.CsyNameField instance</summary>
		public static EntityField2 CsyName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwsrvCompanyFieldIndex.CsyName);}
		}

		/// <summary>Creates a new CrwsrvCompanyEntity.CsySeqField instance</summary>
		public static EntityField2 CsySeq
		{
			// This is usable to order the service company rows. Hold the returned object if the
			// same field instance is needed in more than one clause.
			get { return (EntityField2)EntityFieldFactory.Create(CrwsrvCompanyFieldIndex.CsySeq);}
		}

		/// <summary>Creates a new CrwsrvCompanyEntity.CsyUpdatedByField instance</summary>
		public static EntityField2 CsyUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwsrvCompanyFieldIndex.CsyUpdatedBy);}
		}

		/// <summary>Creates a new CrwsrvCompanyEntity.CsyUpdatedOnField instance</summary>
		public static EntityField2 CsyUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwsrvCompanyFieldIndex.CsyUpdatedOn);}
		}

		/// <summary>Creates a new CrwsrvCompanyEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// This is bound to CrwsrvCompanyFieldIndex.Rowguid and not to the Rowguid of any other
			// entity.
			get { return (EntityField2)EntityFieldFactory.Create(CrwsrvCompanyFieldIndex.Rowguid);}
		}
	}
}
