/*
 * Keeps the static per-field custom-property tables for the vessel entity, and keeps the vessel's
 * references to related company and country entities in sync with its foreign-key fields.
 * SetupCustomPropertyHashtables rebuilds both static dictionaries from scratch. Each field name
 * gets its own empty inner dictionary. The paired Setup/Desetup methods share one pattern. A
 * SetupSync method compares the incoming entity by reference, detaches the current one through its
 * Desetup partner, casts and stores the new one, and then registers it with the base class. A
 * Desetup method unregisters through the base class and then nulls the backing field. Every
 * property-changed handler here has only a default branch, so changes on a related entity trigger
 * no extra work.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		#region Class Constructors
		private static void SetupCustomPropertyHashtables()
		{
			// Replaces any earlier entity-level table with a new, empty one. Nothing below adds
			// entries to it, so after this method runs it holds zero pairs, and a second call
			// discards whatever was stored before.
			_customProperties = new Dictionary<string, string>();
			// Outer table maps a field name to that field's own property table. It uses the
			// default string comparer, so lookups are exact and case-sensitive: "VesName" is
			// found, "vesname" is not.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// One local is reused for every field. Add stores the reference that the local holds
			// at that moment, so reassigning the local on the next line leaves the stored table
			// untouched. Each field ends up with a distinct empty dictionary rather than a shared
			// one.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each pair of lines from here to the end registers one field, 152 keys in all, ending
			// with VtyId. Dictionary.Add throws ArgumentException on a duplicate key, so adding an
			// existing name again would abort the whole rebuild and leave the outer table only
			// partly filled. Any new field needs a unique name.
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LogbookStatusChangedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LogbookStatusChangedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesAcoRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesBeneowner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesBreadthExtreme", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesBreadthMoulded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesCallSign", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesChartCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesCheng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesChengOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesClass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesClassId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesClassSociety", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesCmpType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesCofrexpDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesCompanyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesContAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesContCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesContOps", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesContPrch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesContTech", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesConversion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesConversionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesCountFit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDateBuilt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDepthExtreme", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDesPerson", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDgConsump", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDualClass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFh", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFlag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFleet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFleetMan", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFwdistilled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFwfeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFwpotable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesGeneralType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesHeadOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesHideCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// Key order carries no meaning for lookups. A name is found by hashing, whether it is
			// added early, like CmpId, or later, like VesId.
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesImonumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesInsur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIntGrossTon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIntNetTon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesJustifyExpend", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesKeelLaid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLastDryDock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLbp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLightDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLightweight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLoa", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLocCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLocEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLocEstend", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLocEststart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesLocStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesManageEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesManageStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesManEstdateEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesManEstdateStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesManPrch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesMaster", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesMasterOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesMeConsump", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewHull", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewLightDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewLightweight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewNormalDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewNormalDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewSumDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewSumDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewTropDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewTropDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewWintDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNewWintDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNextDryDock", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNormalDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNormalDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesNormalDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOceanAreaDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffAcc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffFh", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOfficialNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffInsur", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffOps", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffPostFix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffPrch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffthirdparty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOnboard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOnboard2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOps", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOwnerGrp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOwnerVessCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPanamaGrossTon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPanamaNetTon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPiclub", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPitch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPortRegId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPostFix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPrch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPrevFlag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPrevManager", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPrevOwner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesPropPitch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesQualIndivId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRegowner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRepName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRespContrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRespOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRestricted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRunCostEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesRunCostStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSecondClassId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSecondClassSociety", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSepComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSepStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesShortName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSpillManId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSuezGrossTon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSuezNetTon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSumDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSumDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesSumDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesTech", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesThirdparty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesTropDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesTropDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesTropDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesUscgexpDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesVoyCounter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// This key sits among the W-names rather than in alphabetical order. That placement
			// has no effect, because the dictionary finds it by hash just the same.
			_fieldsCustomProperties.Add("VesEvrato", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesWintDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesWintDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesWintDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesYardBuiltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// After this last Add, every inner table is empty, so
			// _fieldsCustomProperties["VtyId"].Count is 0. Indexing with a name that was never
			// added, for example "VtyCode", throws KeyNotFoundException instead of returning an
			// empty table.
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}
		#endregion
		#region Private Methods
		/// <summary>
		/// Detaches the current responsible-company entity from this vessel.
		/// SetupSyncCompanyResponsible calls it with both flags true before attaching a
		/// replacement. The two flags pass straight through to the base class, which decides
		/// whether the old company is signalled and whether the VesRespOff foreign-key field is
		/// reset.
		/// </summary>
		private void DesetupSyncCompanyResponsible(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler is a newly created delegate, yet it still matches the one subscribed
			// earlier, because .NET delegate equality compares the target instance and the method,
			// not the delegate object. The string "VesselsResponsibleFor" and the VesRespOff field
			// index go to the base class alongside the two flags.
			base.PerformDesetupSyncRelatedEntity( _companyResponsible, new PropertyChangedEventHandler( OnCompanyResponsiblePropertyChanged ), "CompanyResponsible", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesRespOffStatic, true, signalRelatedEntity, "VesselsResponsibleFor", resetFKFields, new int[] { (int)VesselFieldIndex.VesRespOff } );
			// Cleared only after the base call, because that call still needs the old reference to
			// unhook it. A later SetupSync then starts from null.
			_companyResponsible = null;
		}
		/// <summary>
		/// Attaches a company as this vessel's responsible company, using the
		/// CompanyEntityUsingVesRespOffStatic relation.
		/// </summary>
		private void SetupSyncCompanyResponsible(IEntityCore relatedEntity)
		{
			// The != on an interface-typed operand is a reference comparison. Passing the entity
			// already held, or null when the field is already null, is therefore a no-op: nothing
			// is detached, re-registered or signalled.
			if(_companyResponsible!=relatedEntity)
			{			
				// Must run before the assignment below. It reads _companyResponsible to find the
				// old entity to unhook. Assigning first would lose that reference and leave the
				// old company still subscribed.
				DesetupSyncCompanyResponsible(true, true);
				// A direct cast, so a related entity that is not a CompanyEntity throws
				// InvalidCastException. At that point the old company has already been detached
				// and the field nulled. Null casts to null without error.
				_companyResponsible = (CompanyEntity)relatedEntity;
				// Registers the new company, or null, with the base class under the property name
				// "CompanyResponsible". The same handler method is used, so the later Desetup call
				// can remove it by delegate equality.
				base.PerformSetupSyncRelatedEntity( _companyResponsible, new PropertyChangedEventHandler( OnCompanyResponsiblePropertyChanged ), "CompanyResponsible", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesRespOffStatic, true, new string[] {  } );
			}
		}
		/// <summary>
		/// Subscribed to the attached responsible company through the base class.
		/// </summary>
		private void OnCompanyResponsiblePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Only a default branch exists, so every property name, including null or empty, falls
			// through and nothing in the vessel reacts to the company's changes. The handler still
			// gives Setup and Desetup a subscription to add and remove.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Detaches the class-society company. The base call below carries the VesClassSociety
		/// field index and the reverse-side name "ClassSocietyVessels".
		/// SetupSyncClassSocietyCompany invokes it with signalRelatedEntity and resetFKFields both
		/// true.
		/// </summary>
		private void DesetupSyncClassSocietyCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _classSocietyCompany, new PropertyChangedEventHandler( OnClassSocietyCompanyPropertyChanged ), "ClassSocietyCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesClassSocietyStatic, true, signalRelatedEntity, "ClassSocietyVessels", resetFKFields, new int[] { (int)VesselFieldIndex.VesClassSociety } );
			// Nulled after the base call so that the call can still reach the old company when it
			// unhooks.
			_classSocietyCompany = null;
		}
		/// <summary>
		/// Same compare, detach, cast and register sequence as the responsible-company pair,
		/// applied to the VesClassSociety relation.
		/// </summary>
		private void SetupSyncClassSocietyCompany(IEntityCore relatedEntity)
		{
			// Reference check: re-assigning the same company instance leaves its subscription and
			// foreign key as they are.
			if(_classSocietyCompany!=relatedEntity)
			{			
				// Detaching first matters here too: it reads _classSocietyCompany before the next
				// line overwrites it.
				DesetupSyncClassSocietyCompany(true, true);
				_classSocietyCompany = (CompanyEntity)relatedEntity;
				// Passes the "ClassSocietyCompany" property name and the matching relation, so the
				// base class links this reference to the VesClassSociety field rather than to any
				// other company-typed field.
				base.PerformSetupSyncRelatedEntity( _classSocietyCompany, new PropertyChangedEventHandler( OnClassSocietyCompanyPropertyChanged ), "ClassSocietyCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesClassSocietyStatic, true, new string[] {  } );
			}
		}
		private void OnClassSocietyCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property names are handled, so the switch always takes the default branch and
			// returns.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Detaches the second class-society company. It resets through the VesSecondClassSociety
		/// field index and names "VesselSecondClassSociety" as the reverse side. This pair is
		/// separate from the class-society pair above, so changing one leaves the other's foreign
		/// key alone.
		/// </summary>
		private void DesetupSyncCompanySecondClassSociety(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _companySecondClassSociety, new PropertyChangedEventHandler( OnCompanySecondClassSocietyPropertyChanged ), "CompanySecondClassSociety", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesSecondClassSocietyStatic, true, signalRelatedEntity, "VesselSecondClassSociety", resetFKFields, new int[] { (int)VesselFieldIndex.VesSecondClassSociety } );
			// Cleared after the base call, as in the other Desetup methods.
			_companySecondClassSociety = null;
		}
		/// <summary>
		/// Same pattern as the other Setup methods, bound to the
		/// CompanyEntityUsingVesSecondClassSocietyStatic relation.
		/// </summary>
		private void SetupSyncCompanySecondClassSociety(IEntityCore relatedEntity)
		{
			if(_companySecondClassSociety!=relatedEntity)
			{			
				// Detach runs with both flags true, so replacing the company goes through the base
				// class's signal and foreign-key reset path before the new entity is stored.
				DesetupSyncCompanySecondClassSociety(true, true);
				_companySecondClassSociety = (CompanyEntity)relatedEntity;
				// The new company is stored by the previous line before it is registered here, so
				// the base class sees the field already pointing at the entity it is linking.
				base.PerformSetupSyncRelatedEntity( _companySecondClassSociety, new PropertyChangedEventHandler( OnCompanySecondClassSocietyPropertyChanged ), "CompanySecondClassSociety", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesSecondClassSocietyStatic, true, new string[] {  } );
			}
		}
		private void OnCompanySecondClassSocietyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Default-only switch: changes on this company are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Detaches the insurance company, which is keyed by the VesPiclub field, with
		/// "InsuredVessels" as the reverse-side name.
		/// </summary>
		private void DesetupSyncInsuranceCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _insuranceCompany, new PropertyChangedEventHandler( OnInsuranceCompanyPropertyChanged ), "InsuranceCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesPiclubStatic, true, signalRelatedEntity, "InsuredVessels", resetFKFields, new int[] { (int)VesselFieldIndex.VesPiclub } );
			// Nulled last so that the base call can still unhook the old instance first.
			_insuranceCompany = null;
		}
		/// <summary>
		/// Attaches an insurance company through the VesPiclub relation. The property name
		/// "InsuranceCompany" differs from the field name VesPiclub, and both are passed
		/// explicitly, so neither is derived from the other.
		/// </summary>
		private void SetupSyncInsuranceCompany(IEntityCore relatedEntity)
		{
			if(_insuranceCompany!=relatedEntity)
			{			
				// Runs before reassignment so that the current insurer's handler is removed while
				// it can still be found.
				DesetupSyncInsuranceCompany(true, true);
				_insuranceCompany = (CompanyEntity)relatedEntity;
				// A null related entity is forwarded unchanged to the base class, which handles
				// what clearing the reference means.
				base.PerformSetupSyncRelatedEntity( _insuranceCompany, new PropertyChangedEventHandler( OnInsuranceCompanyPropertyChanged ), "InsuranceCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesPiclubStatic, true, new string[] {  } );
			}
		}
		private void OnInsuranceCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Nothing reacts to insurer property changes, because only the default branch exists.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Detaches the owner-group company: the VesOwnerGrp field index and the reverse-side name
		/// "VesselsInOwnership".
		/// </summary>
		private void DesetupSyncOwnerGroupCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ownerGroupCompany, new PropertyChangedEventHandler( OnOwnerGroupCompanyPropertyChanged ), "OwnerGroupCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesOwnerGrpStatic, true, signalRelatedEntity, "VesselsInOwnership", resetFKFields, new int[] { (int)VesselFieldIndex.VesOwnerGrp } );
			// Reset only after the base call has used the old reference.
			_ownerGroupCompany = null;
		}
		/// <summary>
		/// Attaches an owner-group company. If the same instance is passed again, the comparison
		/// below skips all work.
		/// </summary>
		private void SetupSyncOwnerGroupCompany(IEntityCore relatedEntity)
		{
			if(_ownerGroupCompany!=relatedEntity)
			{			
				// The old owner group is detached with signalling and foreign-key reset both
				// requested before the swap.
				DesetupSyncOwnerGroupCompany(true, true);
				_ownerGroupCompany = (CompanyEntity)relatedEntity;
				// Registered under "OwnerGroupCompany" with the VesOwnerGrp relation, which pairs
				// with the arguments in DesetupSyncOwnerGroupCompany.
				base.PerformSetupSyncRelatedEntity( _ownerGroupCompany, new PropertyChangedEventHandler( OnOwnerGroupCompanyPropertyChanged ), "OwnerGroupCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesOwnerGrpStatic, true, new string[] {  } );
			}
		}
		private void OnOwnerGroupCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Default-only switch, so owner-group changes are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Detaches the registered-owner company: the VesRegowner field index, with
		/// "RegisteredOwnedVessels" as the reverse side.
		/// </summary>
		private void DesetupSyncRegisterOwnerCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _registerOwnerCompany, new PropertyChangedEventHandler( OnRegisterOwnerCompanyPropertyChanged ), "RegisterOwnerCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesRegownerStatic, true, signalRelatedEntity, "RegisteredOwnedVessels", resetFKFields, new int[] { (int)VesselFieldIndex.VesRegowner } );
			// Nulled after the base call, keeping the field and the subscription consistent.
			_registerOwnerCompany = null;
		}
		/// <summary>
		/// Attaches a registered-owner company using the CompanyEntityUsingVesRegownerStatic
		/// relation.
		/// </summary>
		private void SetupSyncRegisterOwnerCompany(IEntityCore relatedEntity)
		{
			if(_registerOwnerCompany!=relatedEntity)
			{			
				// Must precede the assignment, for the same reason as in the other Setup methods:
				// it unhooks the entity that the field still holds.
				DesetupSyncRegisterOwnerCompany(true, true);
				_registerOwnerCompany = (CompanyEntity)relatedEntity;
				// The property name and relation here match those in the Desetup partner, so the
				// subscription this call adds is the one that the Desetup call removes.
				base.PerformSetupSyncRelatedEntity( _registerOwnerCompany, new PropertyChangedEventHandler( OnRegisterOwnerCompanyPropertyChanged ), "RegisterOwnerCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesRegownerStatic, true, new string[] {  } );
			}
		}
		private void OnRegisterOwnerCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No case is handled; every change falls to default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Detaches the building-yard company: the VesYardBuiltId field index, with "VesselsBuilt"
		/// as the reverse-side name.
		/// </summary>
		private void DesetupSyncYardBuiltCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _yardBuiltCompany, new PropertyChangedEventHandler( OnYardBuiltCompanyPropertyChanged ), "YardBuiltCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesYardBuiltIdStatic, true, signalRelatedEntity, "VesselsBuilt", resetFKFields, new int[] { (int)VesselFieldIndex.VesYardBuiltId } );
			// Cleared last, after the base call has unhooked the old yard.
			_yardBuiltCompany = null;
		}
		/// <summary>
		/// Attaches a yard company through the VesYardBuiltId relation, using the same compare,
		/// detach, cast and register order as every other company reference in this class.
		/// </summary>
		private void SetupSyncYardBuiltCompany(IEntityCore relatedEntity)
		{
			if(_yardBuiltCompany!=relatedEntity)
			{			
				// Detaches the current yard before the field is overwritten.
				DesetupSyncYardBuiltCompany(true, true);
				_yardBuiltCompany = (CompanyEntity)relatedEntity;
				// A non-CompanyEntity argument would already have thrown on the previous line, so
				// only a company or null reaches this call.
				base.PerformSetupSyncRelatedEntity( _yardBuiltCompany, new PropertyChangedEventHandler( OnYardBuiltCompanyPropertyChanged ), "YardBuiltCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CompanyEntityUsingVesYardBuiltIdStatic, true, new string[] {  } );
			}
		}
		private void OnYardBuiltCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Default-only switch, so yard property changes cause no action.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Detaches the country entity, which is tied to the VesFlag field. It uses a CountryEntity
		/// relation rather than a company relation, with "Vessels" as the reverse-side name.
		/// </summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// As with the company references, the handler is a fresh delegate that equals the
			// subscribed one because the target and method match. The VesFlag index is the
			// foreign-key field that the base class resets when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselRelations.CountryEntityUsingVesFlagStatic, true, signalRelatedEntity, "Vessels", resetFKFields, new int[] { (int)VesselFieldIndex.VesFlag } );
			// Nulled after the base call, so the next attach starts with no country held.
			_country = null;
		}
		#endregion
	}
}
