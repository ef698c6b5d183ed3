using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PoslistEntity</summary>
	public class PoslistFields
	{
		/// <summary>Creates a new PoslistEntity.ChtId field instance</summary>
		public static EntityField2 ChtId
		{
			// Each read calls the factory again and returns a new field object, so a field taken
			// from here can be changed (alias, aggregate, expression) without touching any other
			// query that reads the same property.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.ChtId);}
		}
		
		/// <summary>Creates a new PoslistEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// The cast to EntityField2 holds only while the factory builds adapter-style fields
			// for these indexes; if it returned another field type, this getter would throw
			// InvalidCastException on first read rather than at build time.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.CmpId);}
		}
		
		/// <summary>Creates a new PoslistEntity.OceId field instance</summary>
		public static EntityField2 OceId
		{
			// Properties here are bound by name to PoslistFieldIndex members, so renaming or
			// removing an index member breaks this file at compile time, while reordering members
			// changes the value passed but not the name.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.OceId);}
		}
		
		/// <summary>Creates a new PoslistEntity.PlaId field instance</summary>
		public static EntityField2 PlaId
		{
			// PlaId and PlaIdToPcltype map to separate indexes, so a filter on one does not touch
			// the column behind the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PlaId);}
		}
		
		/// <summary>Creates a new PoslistEntity.PlaIdToPcltype field instance</summary>
		public static EntityField2 PlaIdToPcltype
		{
			// Paired with PosPcltype further down; each of the two names its own index member and
			// yields its own field.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PlaIdToPcltype);}
		}
		
		/// <summary>Creates a new PoslistEntity.PlkIdActivityStatus field instance</summary>
		public static EntityField2 PlkIdActivityStatus
		{
			// The three PlkId fields each map to a separate index; a predicate on one is not
			// applied to the others.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PlkIdActivityStatus);}
		}
		
		/// <summary>Creates a new PoslistEntity.PlkIdSource field instance</summary>
		public static EntityField2 PlkIdSource
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PlkIdSource);}
		}
		
		/// <summary>Creates a new PoslistEntity.PlkIdVerificationStatus field instance</summary>
		public static EntityField2 PlkIdVerificationStatus
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PlkIdVerificationStatus);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosAgent1 field instance</summary>
		public static EntityField2 PosAgent1
		{
			// Agent fields differ in their pattern: agents 1 and 2 have a value field and a Stat
			// field, agent 3 has Details and V fields, so code that loops over agents cannot build
			// names from one rule.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosAgent1);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosAgent1Stat field instance</summary>
		public static EntityField2 PosAgent1Stat
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosAgent1Stat);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosAgent2 field instance</summary>
		public static EntityField2 PosAgent2
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosAgent2);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosAgent2Stat field instance</summary>
		public static EntityField2 PosAgent2Stat
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosAgent2Stat);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosAgent3Details field instance</summary>
		public static EntityField2 PosAgent3Details
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosAgent3Details);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosAgent3V field instance</summary>
		public static EntityField2 PosAgent3V
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosAgent3V);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosBerth field instance</summary>
		public static EntityField2 PosBerth
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosBerth);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosCargo field instance</summary>
		public static EntityField2 PosCargo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosCargo);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosCrew field instance</summary>
		public static EntityField2 PosCrew
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosCrew);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosDate1 field instance</summary>
		public static EntityField2 PosDate1
		{
			// The four PosDate fields and the four PosGmtdate fields further down are eight
			// separate indexes; this class does no conversion between them, so a query filters on
			// whichever one it names.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosDate1);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosDate2 field instance</summary>
		public static EntityField2 PosDate2
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosDate2);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosDate3 field instance</summary>
		public static EntityField2 PosDate3
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosDate3);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosDate4 field instance</summary>
		public static EntityField2 PosDate4
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosDate4);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosDeleted field instance</summary>
		public static EntityField2 PosDeleted
		{
			// This getter only supplies the field; no filter on it is added by this class, so a
			// query that should leave out rows marked deleted has to add that predicate itself.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosDeleted);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosDistGo field instance</summary>
		public static EntityField2 PosDistGo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosDistGo);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosEstavSpeed field instance</summary>
		public static EntityField2 PosEstavSpeed
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosEstavSpeed);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosGmtdate1 field instance</summary>
		public static EntityField2 PosGmtdate1
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosGmtdate1);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosGmtdate2 field instance</summary>
		public static EntityField2 PosGmtdate2
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosGmtdate2);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosGmtdate3 field instance</summary>
		public static EntityField2 PosGmtdate3
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosGmtdate3);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosGmtdate4 field instance</summary>
		public static EntityField2 PosGmtdate4
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosGmtdate4);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosId field instance</summary>
		public static EntityField2 PosId
		{
			// Only the index goes to the factory here; which of these columns is the key is left
			// to the entity's own field definitions.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosId);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosPax field instance</summary>
		public static EntityField2 PosPax
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosPax);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosPcltype field instance</summary>
		public static EntityField2 PosPcltype
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosPcltype);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosPortFrom field instance</summary>
		public static EntityField2 PosPortFrom
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosPortFrom);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosPortTo field instance</summary>
		public static EntityField2 PosPortTo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosPortTo);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosRefInfo field instance</summary>
		public static EntityField2 PosRefInfo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosRefInfo);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosRemark field instance</summary>
		public static EntityField2 PosRemark
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosRemark);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosSignedOffBy field instance</summary>
		public static EntityField2 PosSignedOffBy
		{
			// PosSignedOffBy, PosSignedOffRoleId, PosSignoffComments and PosSignoffDate are four
			// separate fields; filtering on one sets no condition on the others.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosSignedOffBy);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosSignedOffRoleId field instance</summary>
		public static EntityField2 PosSignedOffRoleId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosSignedOffRoleId);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosSignoffComments field instance</summary>
		public static EntityField2 PosSignoffComments
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosSignoffComments);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosSignoffDate field instance</summary>
		public static EntityField2 PosSignoffDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosSignoffDate);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosStatus1 field instance</summary>
		public static EntityField2 PosStatus1
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosStatus1);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosStatus2 field instance</summary>
		public static EntityField2 PosStatus2
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosStatus2);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosStatus3 field instance</summary>
		public static EntityField2 PosStatus3
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosStatus3);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosStatus4 field instance</summary>
		public static EntityField2 PosStatus4
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosStatus4);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosSupernumeraries field instance</summary>
		public static EntityField2 PosSupernumeraries
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosSupernumeraries);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosTotalCargoOnVessel field instance</summary>
		public static EntityField2 PosTotalCargoOnVessel
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosTotalCargoOnVessel);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosTrade field instance</summary>
		public static EntityField2 PosTrade
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosTrade);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosType field instance</summary>
		public static EntityField2 PosType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosType);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosUpdatedBy field instance</summary>
		public static EntityField2 PosUpdatedBy
		{
			// PosUpdatedBy, PosUpdatedOn and PosUpdBy each map to their own index, so a filter or
			// sort on one of them does not reach the others.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosUpdatedBy);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosUpdatedOn field instance</summary>
		public static EntityField2 PosUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosUpdatedOn);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosUpdBy field instance</summary>
		public static EntityField2 PosUpdBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosUpdBy);}
		}
		
		/// <summary>Creates a new PoslistEntity.PosWeathrOut field instance</summary>
		public static EntityField2 PosWeathrOut
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.PosWeathrOut);}
		}
		
		/// <summary>Creates a new PoslistEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is defined in both helper classes, and each property passes its own entity's
			// index enum, so the two results point to different entities despite the shared name.
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new PoslistEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new PoslistEntity.VoyId field instance</summary>
		public static EntityField2 VoyId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PoslistFieldIndex.VoyId);}
		}
		
	}
}
