///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwEthnicGroupEntity</summary>
	public class CrwEthnicGroupFields
	{
		/// <summary>Creates a new CrwEthnicGroupEntity.CegDescriptionField instance</summary>
		public static EntityField2 CegDescription
		{
			// Every call creates a separate field object through the factory, so changes made to
			// one returned field do not affect later reads of this property.
			get { return (EntityField2)EntityFieldFactory.Create(CrwEthnicGroupFieldIndex.CegDescription);}
		}

		/// <summary>Creates a new CrwEthnicGroupEntity.CegIdField instance</summary>
		public static EntityField2 CegId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwEthnicGroupFieldIndex.CegId);}
		}

		/// <summary>Creates a new CrwEthnicGroupEntity.CegSeqNumberField instance</summary>
		public static EntityField2 CegSeqNumber
		{
			// This is usable to order the lookup rows. Each use gets its own field object, so it
			// can be put into a sort clause without touching other uses.
			get { return (EntityField2)EntityFieldFactory.Create(CrwEthnicGroupFieldIndex.CegSeqNumber);}
		}

		/// <summary>Creates a new CrwEthnicGroupEntity.CegShortCodeField instance</summary>
		public static EntityField2 CegShortCode
		{
			// The cast to EntityField2 is checked at run time, so a factory result of another type
			// throws InvalidCastException here.
			get { return (EntityField2)EntityFieldFactory.Create(CrwEthnicGroupFieldIndex.CegShortCode);}
		}

		/// <summary>Creates a new CrwEthnicGroupEntity.CegUpdatedByField instance</summary>
		public static EntityField2 CegUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwEthnicGroupFieldIndex.CegUpdatedBy);}
		}

		/// <summary>Creates a new CrwEthnicGroupEntity.CegUpdatedOnField instance</summary>
		public static EntityField2 CegUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwEthnicGroupFieldIndex.CegUpdatedOn);}
		}

		/// <summary>Creates a new CrwEthnicGroupEntity.RowguidField instance</summary>
		public static EntityField2 Rowguid
		{
			// This is bound to CrwEthnicGroupFieldIndex.Rowguid and not to the Rowguid of any
			// other entity.
			get { return (EntityField2)EntityFieldFactory.Create(CrwEthnicGroupFieldIndex.Rowguid);}
		}
	}
}
