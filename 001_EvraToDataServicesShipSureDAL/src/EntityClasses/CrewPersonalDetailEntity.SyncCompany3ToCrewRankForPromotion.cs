/*
 * Keeps this crew personal detail entity's single-reference links (nineteen of them) in step with
 * the LLBLGen base-class relation sync, one link per related-entity field. Each link has three
 * parts: a Desetup method that unbinds the held entity through the base class and then nulls the
 * field, and a Setup method that ignores the instance already held and otherwise unbinds with both
 * flags on, stores the new entity and binds it. The third part is a property-changed handler whose
 * delegate is given to both base calls. Several links target one entity type: four CompanyEntity,
 * three CountryEntity, four CrewPoolEntity and four CrewRankEntity. Within a type, links differ
 * only in the relation object, the navigator string and the foreign-key field index passed to the
 * base. All members are private, so only this class can call them.
 */
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
///<summary>
/// Entity class which represents the entity 'CrewPersonalDetail'.
/// </summary>
public partial class CrewPersonalDetailEntity : CommonEntityBase
{

		/// <summary>
		/// Unbinds whatever _company3 holds, using the CrwShipManagementOff relation.
		/// signalRelatedEntity decides whether the old company is told of the break under the
		/// "CrewPersonalDetails3" name. resetFKFields decides whether the CrwShipManagementOff
		/// field in the index array is reset. No null check is made here, so a null _company3 goes
		/// to the base call as is.
		/// </summary>
		private void DesetupSyncCompany3(bool signalRelatedEntity, bool resetFKFields)
		{
			// A fresh delegate is built here, yet it equals the one given at setup, because C#
			// delegates for the same method and target compare equal. Any removal the base class
			// makes with it therefore matches the earlier one.
			base.PerformDesetupSyncRelatedEntity( _company3, new PropertyChangedEventHandler( OnCompany3PropertyChanged ), "Company3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwShipManagementOffStatic, true, signalRelatedEntity, "CrewPersonalDetails3", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwShipManagementOff } );		
			// The field is cleared only after the base call, so that call still sees the old
			// company. From here the field stays null until SetupSyncCompany3 stores another
			// entity.
			_company3 = null;
		}
		
		/// <summary> setups the sync logic for member _company3</summary>
		private void SetupSyncCompany3(IEntityCore relatedEntity)
		{
			// Handing in the instance already held does nothing. Re-assigning the same company
			// therefore neither resets CrwShipManagementOff nor rebinds.
			if(_company3!=relatedEntity)
			{		
				// Both flags are true here. Example: moving from company A to company B first
				// detaches A, signalling its "CrewPersonalDetails3" side, and resets
				// CrwShipManagementOff; B is bound below. Passing null takes the same path and
				// leaves the field null.
				DesetupSyncCompany3(true, true);
				// This must follow the desetup, which reads _company3 to find the entity to
				// unbind. The cast lets null through but throws InvalidCastException for a
				// non-null entity of another type.
				_company3 = (CompanyEntity)relatedEntity;
				// Binds the stored company, which may be null, with the same relation and handler
				// used to unbind. The empty string array passes no property names.
				base.PerformSetupSyncRelatedEntity( _company3, new PropertyChangedEventHandler( OnCompany3PropertyChanged ), "Company3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwShipManagementOffStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCompany3PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The switch has no case labels, so every property name reaches default and no action
			// follows. Its delegate is still what both base calls receive.
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Second of the four CompanyEntity links, kept apart from the rest by the
		/// CrwSecondedOffice relation, the "CrewPersonalDetailCoordinatingOffice" name and the
		/// CrwSecondedOffice index. With resetFKFields false, that field keeps its value after
		/// unbinding.
		/// </summary>
		private void DesetupSyncCompanyCoordinatingOffice(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _companyCoordinatingOffice, new PropertyChangedEventHandler( OnCompanyCoordinatingOfficePropertyChanged ), "CompanyCoordinatingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwSecondedOfficeStatic, true, signalRelatedEntity, "CrewPersonalDetailCoordinatingOffice", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwSecondedOffice } );		
			_companyCoordinatingOffice = null;
		}
		
		/// <summary> setups the sync logic for member _companyCoordinatingOffice</summary>
		private void SetupSyncCompanyCoordinatingOffice(IEntityCore relatedEntity)
		{
			// An unchanged instance stops here, so the CrwSecondedOffice field is not reset by a
			// no-op assignment.
			if(_companyCoordinatingOffice!=relatedEntity)
			{		
				DesetupSyncCompanyCoordinatingOffice(true, true);
				// Stored after the desetup so the old coordinating-office company, not the new
				// one, was unbound. A wrong entity type throws at this cast.
				_companyCoordinatingOffice = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _companyCoordinatingOffice, new PropertyChangedEventHandler( OnCompanyCoordinatingOfficePropertyChanged ), "CompanyCoordinatingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwSecondedOfficeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCompanyCoordinatingOfficePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Every property name hits default, so changes on the coordinating-office company
			// trigger nothing here.
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Third CompanyEntity link, through CrwSourceId, naming
		/// "CrewPersonalDetailDirectEmployment" as the reverse side. Apart from the field it
		/// clears, its steps match those of _company3.
		/// </summary>
		private void DesetupSyncCompanyDirectEmployment(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _companyDirectEmployment, new PropertyChangedEventHandler( OnCompanyDirectEmploymentPropertyChanged ), "CompanyDirectEmployment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwSourceIdStatic, true, signalRelatedEntity, "CrewPersonalDetailDirectEmployment", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwSourceId } );		
			_companyDirectEmployment = null;
		}
		
		/// <summary> setups the sync logic for member _companyDirectEmployment</summary>
		private void SetupSyncCompanyDirectEmployment(IEntityCore relatedEntity)
		{
			// Only a different instance, including null when a company is held, moves on to
			// unbinding and rebinding.
			if(_companyDirectEmployment!=relatedEntity)
			{		
				// Signals the old direct-employment company and resets CrwSourceId before the new
				// one is bound.
				DesetupSyncCompanyDirectEmployment(true, true);
				_companyDirectEmployment = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _companyDirectEmployment, new PropertyChangedEventHandler( OnCompanyDirectEmploymentPropertyChanged ), "CompanyDirectEmployment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrwSourceIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCompanyDirectEmploymentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Fourth CompanyEntity link, through Crw3rdPartyAgent with the
		/// "CrewPersonalDetailsThirdPartyAgent" name. It resets only the field in its own index
		/// array, so the other three company fields are untouched.
		/// </summary>
		private void DesetupSyncCompanyThirdPartyAgent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _companyThirdPartyAgent, new PropertyChangedEventHandler( OnCompanyThirdPartyAgentPropertyChanged ), "CompanyThirdPartyAgent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrw3rdPartyAgentStatic, true, signalRelatedEntity, "CrewPersonalDetailsThirdPartyAgent", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.Crw3rdPartyAgent } );		
			_companyThirdPartyAgent = null;
		}
		
		/// <summary> setups the sync logic for member _companyThirdPartyAgent</summary>
		private void SetupSyncCompanyThirdPartyAgent(IEntityCore relatedEntity)
		{
			if(_companyThirdPartyAgent!=relatedEntity)
			{		
				// Unbinding first means at most one third-party-agent company is bound to this
				// entity at a time.
				DesetupSyncCompanyThirdPartyAgent(true, true);
				_companyThirdPartyAgent = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _companyThirdPartyAgent, new PropertyChangedEventHandler( OnCompanyThirdPartyAgentPropertyChanged ), "CompanyThirdPartyAgent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CompanyEntityUsingCrw3rdPartyAgentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCompanyThirdPartyAgentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No case handles any property, so nothing happens when the bound agent company
			// changes.
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// First of the three CountryEntity links, through CrwTaxNoOrig. It uses the same
		/// "CrewPersonalDetails" name as several links to other types. Each relation targets its
		/// own type, so within CountryEntity the three names still differ: "CrewPersonalDetails",
		/// "CrewPersonalDetails1" and "CrewPersonalDetails2".
		/// </summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CountryEntityUsingCrwTaxNoOrigStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwTaxNoOrig } );		
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country</summary>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Same instance: no change. Different instance: unbind, reset CrwTaxNoOrig, store,
			// bind.
			if(_country!=relatedEntity)
			{		
				DesetupSyncCountry(true, true);
				// Casting to CountryEntity throws if a company or rank entity is passed by
				// mistake.
				_country = (CountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CountryEntityUsingCrwTaxNoOrigStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCountryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Second CountryEntity link, through CrwOriginCountry with the "CrewPersonalDetails1"
		/// name. Unbinding here leaves _country and _country2 bound.
		/// </summary>
		private void DesetupSyncCountry1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country1, new PropertyChangedEventHandler( OnCountry1PropertyChanged ), "Country1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CountryEntityUsingCrwOriginCountryStatic, true, signalRelatedEntity, "CrewPersonalDetails1", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwOriginCountry } );		
			_country1 = null;
		}
		
		/// <summary> setups the sync logic for member _country1</summary>
		private void SetupSyncCountry1(IEntityCore relatedEntity)
		{
			if(_country1!=relatedEntity)
			{		
				// Resets CrwOriginCountry and signals the previous origin country before
				// rebinding.
				DesetupSyncCountry1(true, true);
				_country1 = (CountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _country1, new PropertyChangedEventHandler( OnCountry1PropertyChanged ), "Country1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CountryEntityUsingCrwOriginCountryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCountry1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Third CountryEntity link, through CrwSocSecOrig with the "CrewPersonalDetails2" name.
		/// The index array holds one field, so only CrwSocSecOrig can be reset.
		/// </summary>
		private void DesetupSyncCountry2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country2, new PropertyChangedEventHandler( OnCountry2PropertyChanged ), "Country2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CountryEntityUsingCrwSocSecOrigStatic, true, signalRelatedEntity, "CrewPersonalDetails2", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwSocSecOrig } );		
			_country2 = null;
		}
		
		/// <summary> setups the sync logic for member _country2</summary>
		private void SetupSyncCountry2(IEntityCore relatedEntity)
		{
			if(_country2!=relatedEntity)
			{		
				// Runs before the assignment below so the base call still sees the previous
				// country.
				DesetupSyncCountry2(true, true);
				_country2 = (CountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _country2, new PropertyChangedEventHandler( OnCountry2PropertyChanged ), "Country2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CountryEntityUsingCrwSocSecOrigStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCountry2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Sole link to CrewTrainingMatrixTemplateEntity, through RecruitmentTmtId. With no other
		/// link to that type, the shared "CrewPersonalDetails" name is unambiguous there.
		/// </summary>
		private void DesetupSyncCrewTrainingMatrixTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewTrainingMatrixTemplateEntityUsingRecruitmentTmtIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.RecruitmentTmtId } );		
			_crewTrainingMatrixTemplate = null;
		}
		
		/// <summary> setups the sync logic for member _crewTrainingMatrixTemplate</summary>
		private void SetupSyncCrewTrainingMatrixTemplate(IEntityCore relatedEntity)
		{
			// Reference to the same template: skipped, so RecruitmentTmtId is not reset.
			if(_crewTrainingMatrixTemplate!=relatedEntity)
			{		
				DesetupSyncCrewTrainingMatrixTemplate(true, true);
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewTrainingMatrixTemplate, new PropertyChangedEventHandler( OnCrewTrainingMatrixTemplatePropertyChanged ), "CrewTrainingMatrixTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewTrainingMatrixTemplateEntityUsingRecruitmentTmtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewTrainingMatrixTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Sole link to CrewBoilerSuitEntity, through CrwBoilerSuit, held in the field
		/// _crwboilerSuit1 under the name "CrwboilerSuit1". The string given to the base must match
		/// that spelling, not the entity type name.
		/// </summary>
		private void DesetupSyncCrwboilerSuit1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crwboilerSuit1, new PropertyChangedEventHandler( OnCrwboilerSuit1PropertyChanged ), "CrwboilerSuit1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewBoilerSuitEntityUsingCrwBoilerSuitStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwBoilerSuit } );		
			_crwboilerSuit1 = null;
		}
		
		/// <summary> setups the sync logic for member _crwboilerSuit1</summary>
		private void SetupSyncCrwboilerSuit1(IEntityCore relatedEntity)
		{
			if(_crwboilerSuit1!=relatedEntity)
			{		
				DesetupSyncCrwboilerSuit1(true, true);
				// The cast is to CrewBoilerSuitEntity even though the field name differs from the
				// type name.
				_crwboilerSuit1 = (CrewBoilerSuitEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwboilerSuit1, new PropertyChangedEventHandler( OnCrwboilerSuit1PropertyChanged ), "CrwboilerSuit1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewBoilerSuitEntityUsingCrwBoilerSuitStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrwboilerSuit1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Sole link to CrewCommunicationTypeEntity, through the CctId foreign-key field.
		/// </summary>
		private void DesetupSyncCrewCommunicationType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewCommunicationType, new PropertyChangedEventHandler( OnCrewCommunicationTypePropertyChanged ), "CrewCommunicationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewCommunicationTypeEntityUsingCctIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CctId } );		
			_crewCommunicationType = null;
		}
		
		/// <summary> setups the sync logic for member _crewCommunicationType</summary>
		private void SetupSyncCrewCommunicationType(IEntityCore relatedEntity)
		{
			if(_crewCommunicationType!=relatedEntity)
			{		
				// Example: replacing a held type T1 with T2 unbinds T1, resets CctId, then binds
				// T2 below.
				DesetupSyncCrewCommunicationType(true, true);
				_crewCommunicationType = (CrewCommunicationTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewCommunicationType, new PropertyChangedEventHandler( OnCrewCommunicationTypePropertyChanged ), "CrewCommunicationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewCommunicationTypeEntityUsingCctIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewCommunicationTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Sole link to CrewPlanningPoolEntity, through PopId. Note this is a different type from
		/// CrewPoolEntity, which the next four links use.
		/// </summary>
		private void DesetupSyncCrewPlanningPool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPlanningPool, new PropertyChangedEventHandler( OnCrewPlanningPoolPropertyChanged ), "CrewPlanningPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPlanningPoolEntityUsingPopIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.PopId } );		
			_crewPlanningPool = null;
		}
		
		/// <summary> setups the sync logic for member _crewPlanningPool</summary>
		private void SetupSyncCrewPlanningPool(IEntityCore relatedEntity)
		{
			if(_crewPlanningPool!=relatedEntity)
			{		
				// Unbinds the previous planning pool and resets PopId before storing the new one.
				DesetupSyncCrewPlanningPool(true, true);
				_crewPlanningPool = (CrewPlanningPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPlanningPool, new PropertyChangedEventHandler( OnCrewPlanningPoolPropertyChanged ), "CrewPlanningPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPlanningPoolEntityUsingPopIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewPlanningPoolPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// First of the four CrewPoolEntity links, through CplIdPlan with the "CrewPersonalDetails"
		/// name. The underscores in the member name are part of the string passed to the base.
		/// </summary>
		private void DesetupSyncCrewPool_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool_, new PropertyChangedEventHandler( OnCrewPool_PropertyChanged ), "CrewPool_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPoolEntityUsingCplIdPlanStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CplIdPlan } );		
			_crewPool_ = null;
		}
		
		/// <summary> setups the sync logic for member _crewPool_</summary>
		private void SetupSyncCrewPool_(IEntityCore relatedEntity)
		{
			if(_crewPool_!=relatedEntity)
			{		
				// Only the CplIdPlan link is torn down; _crewPool__, _crewPool___ and _crewPool
				// stay bound.
				DesetupSyncCrewPool_(true, true);
				_crewPool_ = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool_, new PropertyChangedEventHandler( OnCrewPool_PropertyChanged ), "CrewPool_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPoolEntityUsingCplIdPlanStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewPool_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// CrewPoolEntity link through CplIdCmp, named "CrewPersonalDetails_". CrewRankForPromotion
		/// uses the same name, but on CrewRankEntity, so the two do not meet.
		/// </summary>
		private void DesetupSyncCrewPool__(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool__, new PropertyChangedEventHandler( OnCrewPool__PropertyChanged ), "CrewPool__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPoolEntityUsingCplIdCmpStatic, true, signalRelatedEntity, "CrewPersonalDetails_", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CplIdCmp } );		
			_crewPool__ = null;
		}
		
		/// <summary> setups the sync logic for member _crewPool__</summary>
		private void SetupSyncCrewPool__(IEntityCore relatedEntity)
		{
			if(_crewPool__!=relatedEntity)
			{		
				// Resets CplIdCmp and signals the previous pool before rebinding.
				DesetupSyncCrewPool__(true, true);
				_crewPool__ = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool__, new PropertyChangedEventHandler( OnCrewPool__PropertyChanged ), "CrewPool__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPoolEntityUsingCplIdCmpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewPool__PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// CrewPoolEntity link through CplIdRecruiter, named "CrewPersonalDetails__". Adding or
		/// renaming a pool link means keeping these names distinct within the pool type.
		/// </summary>
		private void DesetupSyncCrewPool___(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool___, new PropertyChangedEventHandler( OnCrewPool___PropertyChanged ), "CrewPool___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPoolEntityUsingCplIdRecruiterStatic, true, signalRelatedEntity, "CrewPersonalDetails__", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CplIdRecruiter } );		
			_crewPool___ = null;
		}
		
		/// <summary> setups the sync logic for member _crewPool___</summary>
		private void SetupSyncCrewPool___(IEntityCore relatedEntity)
		{
			if(_crewPool___!=relatedEntity)
			{		
				// Unbinding before the assignment keeps the previous recruiter pool from staying
				// subscribed.
				DesetupSyncCrewPool___(true, true);
				_crewPool___ = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool___, new PropertyChangedEventHandler( OnCrewPool___PropertyChanged ), "CrewPool___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPoolEntityUsingCplIdRecruiterStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewPool___PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// CrewPoolEntity link through CplId. Its name, "CrewPersonalDetail", is singular, which
		/// tells it apart from the plural one used by _crewPool_.
		/// </summary>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrewPersonalDetail", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CplId } );		
			_crewPool = null;
		}
		
		/// <summary> setups the sync logic for member _crewPool</summary>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{		
				// Same sequence as the other pool links, but it resets CplId only.
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewPoolPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// First of the four CrewRankEntity links, through RnkId with the "CrewPersonalDetails"
		/// name.
		/// </summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewPersonalDetails", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				// Example: promoting the held rank R1 to R2 unbinds R1, resets RnkId, then binds
				// R2 below. Passing R1 again stops at the guard above.
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// CrewRankEntity link through CrwAppraisalRequestedRank, named "CrewPersonalDetails1".
		/// Unbinding it leaves the RnkId link alone.
		/// </summary>
		private void DesetupSyncCrewRank1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank1, new PropertyChangedEventHandler( OnCrewRank1PropertyChanged ), "CrewRank1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewRankEntityUsingCrwAppraisalRequestedRankStatic, true, signalRelatedEntity, "CrewPersonalDetails1", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwAppraisalRequestedRank } );		
			_crewRank1 = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank1</summary>
		private void SetupSyncCrewRank1(IEntityCore relatedEntity)
		{
			if(_crewRank1!=relatedEntity)
			{		
				// Resets CrwAppraisalRequestedRank before the new rank, or null, is stored.
				DesetupSyncCrewRank1(true, true);
				_crewRank1 = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank1, new PropertyChangedEventHandler( OnCrewRank1PropertyChanged ), "CrewRank1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewRankEntityUsingCrwAppraisalRequestedRankStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewRank1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// CrewRankEntity link through CrwRequestedRank, named "CrewPersonalDetails2".
		/// </summary>
		private void DesetupSyncCrewRank2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank2, new PropertyChangedEventHandler( OnCrewRank2PropertyChanged ), "CrewRank2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewRankEntityUsingCrwRequestedRankStatic, true, signalRelatedEntity, "CrewPersonalDetails2", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.CrwRequestedRank } );		
			_crewRank2 = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank2</summary>
		private void SetupSyncCrewRank2(IEntityCore relatedEntity)
		{
			if(_crewRank2!=relatedEntity)
			{		
				// Signals the previously requested rank and resets CrwRequestedRank before
				// rebinding.
				DesetupSyncCrewRank2(true, true);
				_crewRank2 = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank2, new PropertyChangedEventHandler( OnCrewRank2PropertyChanged ), "CrewRank2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewRankEntityUsingCrwRequestedRankStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewRank2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}

		/// <summary>
		/// Fourth CrewRankEntity link, through RnkIdForPromotion, named "CrewPersonalDetails_". It
		/// is kept apart from the other three rank links by this relation and index.
		/// </summary>
		private void DesetupSyncCrewRankForPromotion(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRankForPromotion, new PropertyChangedEventHandler( OnCrewRankForPromotionPropertyChanged ), "CrewRankForPromotion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewRankEntityUsingRnkIdForPromotionStatic, true, signalRelatedEntity, "CrewPersonalDetails_", resetFKFields, new int[] { (int)CrewPersonalDetailFieldIndex.RnkIdForPromotion } );		
			_crewRankForPromotion = null;
		}
		
		/// <summary> setups the sync logic for member _crewRankForPromotion</summary>
		private void SetupSyncCrewRankForPromotion(IEntityCore relatedEntity)
		{
			// Setting the same promotion rank again skips everything below, so RnkIdForPromotion
			// keeps its value.
			if(_crewRankForPromotion!=relatedEntity)
			{		
				// Unbinds the old promotion rank with signalling and foreign-key reset before the
				// new one is stored.
				DesetupSyncCrewRankForPromotion(true, true);
				_crewRankForPromotion = (CrewRankEntity)relatedEntity;
				// Binds the new promotion rank with the same relation and handler that the desetup
				// above uses to unbind.
				base.PerformSetupSyncRelatedEntity( _crewRankForPromotion, new PropertyChangedEventHandler( OnCrewRankForPromotionPropertyChanged ), "CrewRankForPromotion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPersonalDetailRelations.CrewRankEntityUsingRnkIdForPromotionStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on related objects.</summary>
		private void OnCrewRankForPromotionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property name is matched, so rank changes reach default and nothing is done.
			switch(e.PropertyName)
			{
                default:
					break;
			}
		}
}
}
