/*
 * Lists the related entities held on a Vessel entity for the LLBLGen base class, as two protected
 * overrides of CommonEntityBase. One returns the related entities marked as depending on this
 * vessel, and the other returns those this vessel depends on. Each reads only private reference
 * fields and builds a new list on every call.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>
		/// All depending IEntity2 instance. These are all entities which depend on this entity.
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// A new list is built on each call, so callers never share it, and it comes back empty
			// when no related entity is set.
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only non-null fields are added. A related entity that is not assigned is skipped, so
			// the list never holds a null entry.
			if(_ppmjobs!=null)
			{
				toReturn.Add(_ppmjobs);
			}
			if(_findingAction!=null)
			{
				toReturn.Add(_findingAction);
			}
			if(_inspectionFinding!=null)
			{
				toReturn.Add(_inspectionFinding);
			}
			if(_ocimfUploadLog!=null)
			{
				toReturn.Add(_ocimfUploadLog);
			}
			if(_vesselCharacteristic!=null)
			{
				toReturn.Add(_vesselCharacteristic);
			}
			if(_vesselExtraInfo!=null)
			{
				toReturn.Add(_vesselExtraInfo);
			}
			// Entries follow the order of the checks. For example, if only _ppmjobs and
			// _vesselExtraInfo are set, the result is [_ppmjobs, _vesselExtraInfo].
			return toReturn;
		}

		/// <summary>
		/// All dependent IEntity2 instances. These are all entities this entity depends on.
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This uses the same null-skipping pattern over the 19 reference fields, giving
			// between 0 and 19 entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_companyResponsible!=null)
			{
				toReturn.Add(_companyResponsible);
			}
			if(_classSocietyCompany!=null)
			{
				toReturn.Add(_classSocietyCompany);
			}
			if(_companySecondClassSociety!=null)
			{
				toReturn.Add(_companySecondClassSociety);
			}
			if(_insuranceCompany!=null)
			{
				toReturn.Add(_insuranceCompany);
			}
			if(_ownerGroupCompany!=null)
			{
				toReturn.Add(_ownerGroupCompany);
			}
			if(_registerOwnerCompany!=null)
			{
				toReturn.Add(_registerOwnerCompany);
			}
			if(_yardBuiltCompany!=null)
			{
				toReturn.Add(_yardBuiltCompany);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_oilGradeType!=null)
			{
				toReturn.Add(_oilGradeType);
			}
			// Each field is checked on its own, with no merging of fields that refer to the same
			// object.
			if(_oilGradeType1!=null)
			{
				toReturn.Add(_oilGradeType1);
			}
			if(_purchasingContact!=null)
			{
				toReturn.Add(_purchasingContact);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_veshulltype!=null)
			{
				toReturn.Add(_veshulltype);
			}
			if(_vesmetype!=null)
			{
				toReturn.Add(_vesmetype);
			}
			if(_vesselOfficeGroup!=null)
			{
				toReturn.Add(_vesselOfficeGroup);
			}
			if(_vesselTypeDimensionGroup!=null)
			{
				toReturn.Add(_vesselTypeDimensionGroup);
			}
			if(_vesstatu!=null)
			{
				toReturn.Add(_vesstatu);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			if(_vesselCertificateSummary!=null)
			{
				toReturn.Add(_vesselCertificateSummary);
			}
			return toReturn;
		}
	}
}
