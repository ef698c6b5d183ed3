/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for enitity VportdetailEntity and it's subtypes.</summary>
	public class VPortdetailFields
	{
		/// <summary>Creates a new VportdetailEntity.PrtId field instance</summary>
		public static EntityField2 PrtId
		{
			// Each port field is resolved through VPortdetailFieldIndex and comes back as a new
			// instance on every read.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VPortdetailFieldIndex.PrtId); }
		}

		/// <summary>Creates a new VportdetailEntity.PrtName field instance</summary>
		public static EntityField2 PrtName
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VPortdetailFieldIndex.PrtName); }
		}

		/// <summary>Creates a new VportdetailEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			// CntId and CntDesc let a search match on the identifier or the description; pick the
			// field whose type fits the value being compared.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VPortdetailFieldIndex.CntId); }
		}

		/// <summary>Creates a new VportdetailEntity.CntDesc field instance</summary>
		public static EntityField2 CntDesc
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VPortdetailFieldIndex.CntDesc); }
		}
}
}
