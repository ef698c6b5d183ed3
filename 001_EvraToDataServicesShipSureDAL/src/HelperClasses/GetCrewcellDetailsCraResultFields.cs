using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetCrewcellDetailsCraResultEntity</summary>
	public class GetCrewcellDetailsCraResultFields
	{
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrdId field instance</summary>
		public static EntityField2 CrdId
		{
			// Each read builds a new field instance, so a filter or alias set on one result never
			// leaks into another; cache it in a local when the same field is needed more than once
			// in a query.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrdId);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// The cast to EntityField2 holds because the factory's Create returns the
			// adapter-style field interface for this index.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrwId);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrwForeName field instance</summary>
		public static EntityField2 CrwForeName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrwForeName);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrwMiddleNames field instance</summary>
		public static EntityField2 CrwMiddleNames
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrwMiddleNames);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrwSurname field instance</summary>
		public static EntityField2 CrwSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrwSurname);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.Rank field instance</summary>
		public static EntityField2 Rank
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.Rank);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.Pcn field instance</summary>
		public static EntityField2 Pcn
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.Pcn);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.Cmo field instance</summary>
		public static EntityField2 Cmo
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.Cmo);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.Smo field instance</summary>
		public static EntityField2 Smo
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.Smo);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.NatId field instance</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.NatId);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.DocDesc field instance</summary>
		public static EntityField2 DocDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.DocDesc);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrdCountry field instance</summary>
		public static EntityField2 CrdCountry
		{
			// CrdCountry and DocDesc come from the same index enum as the other fields; renaming a
			// member here without the enum breaks compilation, not queries.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrdCountry);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrdIssued field instance</summary>
		public static EntityField2 CrdIssued
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrdIssued);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrdExpiry field instance</summary>
		public static EntityField2 CrdExpiry
		{
			// CrdExpiry is the field to compare against a date when filtering this result set for
			// documents past or near expiry.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrdExpiry);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.VesName field instance</summary>
		public static EntityField2 VesName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.VesName);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.DstShortCode field instance</summary>
		public static EntityField2 DstShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.DstShortCode);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.DstDescription field instance</summary>
		public static EntityField2 DstDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.DstDescription);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrastatusName field instance</summary>
		public static EntityField2 CrastatusName
		{
			// CrastatusName and CrastatusId are separate fields; filter on the id and project the
			// name so that a renamed status does not change which rows match.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrastatusName);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.CrastatusId field instance</summary>
		public static EntityField2 CrastatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.CrastatusId);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.RnkSequenceNumber field instance</summary>
		public static EntityField2 RnkSequenceNumber
		{
			// RnkSequenceNumber is the field for ordering crew by rank rather than by the Rank
			// text, which would sort alphabetically.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.RnkSequenceNumber);}
		}
		/// <summary>Creates a new GetCrewcellDetailsCraResultEntity.IsCrewLock field instance</summary>
		public static EntityField2 IsCrewLock
		{
			// IsCrewLock appears as the last accessor in every result set here, so a shared filter
			// on it can be applied to each of these queries alike.
			get { return (EntityField2)EntityFieldFactory.Create(GetCrewcellDetailsCraResultFieldIndex.IsCrewLock);}
		}
	}
}
