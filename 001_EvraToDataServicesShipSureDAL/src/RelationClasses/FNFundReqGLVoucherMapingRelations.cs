using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FNFundReqGLVoucherMaping. </summary>
	public class FNFundReqGLVoucherMapingRelations
	{
		/// <summary>CTor</summary>
		public FNFundReqGLVoucherMapingRelations()
		{
		}

		/// <summary>Gets all relations of the FNFundReqGLVoucherMapingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity takes part in no relations, so the list is always empty. Callers must
			// cope with a zero-length result instead of null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>
	/// Static relation class for easy access to all relations included in this factory.
	/// </summary>
	internal static class StaticFNFundReqGLVoucherMapingRelations
	{

		/// <summary>CTor</summary>
		static StaticFNFundReqGLVoucherMapingRelations()
		{
		}
	}
}
