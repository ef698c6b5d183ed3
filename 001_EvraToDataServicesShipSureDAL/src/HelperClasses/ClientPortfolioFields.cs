///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ClientPortfolioEntity</summary>
	public class ClientPortfolioFields
	{
		/// <summary>Creates a new ClientPortfolioEntity.CmpIdField instance</summary>
		public static EntityField2 CmpId
		{
			// Each read builds a new EntityField2 through the factory. Hold on to the returned
			// object if the same field instance has to be changed and then reused within one
			// query.
			get { return (EntityField2)EntityFieldFactory.Create(ClientPortfolioFieldIndex.CmpId);}
		}

		/// <summary>Creates a new ClientPortfolioEntity.CpfAttributeField instance</summary>
		public static EntityField2 CpfAttribute
		{
			// The cast to EntityField2 fails at run time, not at compile time, if the factory
			// returns another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(ClientPortfolioFieldIndex.CpfAttribute);}
		}

		/// <summary>Creates a new ClientPortfolioEntity.CpfCreatedByField instance</summary>
		public static EntityField2 CpfCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClientPortfolioFieldIndex.CpfCreatedBy);}
		}

		/// <summary>Creates a new ClientPortfolioEntity.CpfCreatedOnField instance</summary>
		public static EntityField2 CpfCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClientPortfolioFieldIndex.CpfCreatedOn);}
		}

		/// <summary>Creates a new ClientPortfolioEntity.CpfIdField instance</summary>
		public static EntityField2 CpfId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClientPortfolioFieldIndex.CpfId);}
		}

		/// <summary>Creates a new ClientPortfolioEntity.CpfUpdatedByField instance</summary>
		public static EntityField2 CpfUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClientPortfolioFieldIndex.CpfUpdatedBy);}
		}

		/// <summary>Creates a new ClientPortfolioEntity.CpfUpdatedOnField instance</summary>
		public static EntityField2 CpfUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ClientPortfolioFieldIndex.CpfUpdatedOn);}
		}

		/// <summary>Creates a new ClientPortfolioEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid here is tied to ClientPortfolioFieldIndex. Using a Rowguid property from
			// another Fields class targets that other entity instead.
			get { return (EntityField2)EntityFieldFactory.Create(ClientPortfolioFieldIndex.Rowguid);}
		}
	}
}
