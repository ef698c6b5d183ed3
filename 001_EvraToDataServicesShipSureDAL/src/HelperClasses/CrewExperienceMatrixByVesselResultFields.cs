namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CrewExperienceMatrixByVesselResult</summary>
    public class CrewExperienceMatrixByVesselResultFields
    {
        /// <summary>Returns a new IEntityField2 object for the CrwId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
        {            
            // The getters in this class follow the same pattern as the policies class. Every read
            // creates a field from CrewExperienceMatrixByVesselResultFieldIndex, so configure and
            // keep one instance when it must appear in several parts of a query.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.CrwId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the CrewName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewName
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.CrewName);}
        }

        /// <summary>Returns a new IEntityField2 object for the Dob field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dob
        {            
            // Creating a field reads no data. A null Dob in a row is only seen when results are
            // fetched, not when this field is built.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.Dob);}
        }

        /// <summary>Returns a new IEntityField2 object for the SetId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.SetId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SvlId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.SvlId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.VesId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the VtyId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.VtyId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the CurRnkId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurRnkId
        {            
            // CurRnkId and RnkId map to different columns. Choose the one that matches the rank
            // being filtered or sorted on, because swapping them still compiles.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.CurRnkId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the VesName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.VesName);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the StartDate field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate
        {            
            // StartDate and EndDate are separate fields. A range condition has to combine both;
            // neither one carries the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.StartDate);}
        }

        /// <summary>Returns a new IEntityField2 object for the EndDate field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.EndDate);}
        }

        /// <summary>Returns a new IEntityField2 object for the StsId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.StsId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the CsaId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsaId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.CsaId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the SasId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SasId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.SasId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the RnkId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.RnkId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the RnkSequenceNumber field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSequenceNumber
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.RnkSequenceNumber);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the Rank field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rank
        {            
            // Rank is its own column beside RnkId and RnkSequenceNumber. Sort on RnkSequenceNumber
            // when order matters, not on this one.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.Rank);}
        }

        /// <summary>Returns a new IEntityField2 object for the VtyDesc field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDesc
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.VtyDesc);}
        }

        /// <summary>Returns a new IEntityField2 object for the DepId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.DepId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the OfficerType field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficerType
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.OfficerType);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the IsSeniorOfficer field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSeniorOfficer
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.IsSeniorOfficer);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the IsCrewFromSearch field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewFromSearch
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.IsCrewFromSearch);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the PrevRank field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrevRank
        {            
            // PrevRank, PrevRankDurationDays and the PrevRnkDuration month fields each map to
            // their own column. Note the different abbreviations: "PrevRank" here, "PrevRnk"
            // further down.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.PrevRank);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the PrevRankDurationDays field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrevRankDurationDays
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.PrevRankDurationDays);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the IsPlanningApplicable field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPlanningApplicable
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.IsPlanningApplicable);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the NtbrstatusId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusId
        {            
            // The four Ntbr fields have uneven casing ("Ntbrstatus", "Ntbrsshort", "Ntbrcolor").
            // Use the property names exactly as written.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.NtbrstatusId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the NtbrsshortCode field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrsshortCode
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.NtbrsshortCode);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the NtbrstatusDesc field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusDesc
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.NtbrstatusDesc);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the NtbrcolorCode field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrcolorCode
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.NtbrcolorCode);}
        }

        /// <summary>Returns a new IEntityField2 object for the RecruitmentCellId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecruitmentCellId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.RecruitmentCellId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the MobilisationCellId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationCellId
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.MobilisationCellId);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the VmsMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsMonths
        {            
            // Each experience measure comes as a pair, a Months field and a DecMonths field,
            // mapped to two columns. Reading or filtering on one does not bring in the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.VmsMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the VmsDecMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmsDecMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.VmsDecMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the TankerMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TankerMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.TankerMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the TankerDecMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TankerDecMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.TankerDecMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the GasMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GasMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.GasMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the GasDecMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GasDecMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.GasDecMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the ChemMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChemMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.ChemMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the ChemDecMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChemDecMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.ChemDecMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the ProdMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProdMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.ProdMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the ProdDecMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProdDecMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.ProdDecMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the RankMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.RankMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the RankDecMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDecMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.RankDecMonths);}
        }

        /// <summary>Returns a new IEntityField2 object for the VestypeMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VestypeMonths
        {            
            // "Vestype" uses a lower-case "type", unlike VtyId and VtyDesc, which map to different
            // columns.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.VestypeMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the VestypeDecMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VestypeDecMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.VestypeDecMonths);}
        }

        /// <summary>Returns a new IEntityField2 object for the Trips field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Trips
        {            
            // Trips is a separate column. It is not derived here from the month fields or the date
            // fields.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.Trips);}
        }

        /// <summary>Returns a new IEntityField2 object for the PrevRnkDurationMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrevRnkDurationMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.PrevRnkDurationMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the PrevRnkDurationDecMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrevRnkDurationDecMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.PrevRnkDurationDecMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the DrycargoMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrycargoMonths
        {            
            // The Drycargo pair comes last in this class. Adding a new field means adding the
            // property and the enum member together, or the reference will not compile.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.DrycargoMonths);}
        }
        
        /// <summary>Returns a new IEntityField2 object for the DrycargoDecMonths field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrycargoDecMonths
        {            
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewExperienceMatrixByVesselResultFieldIndex.DrycargoDecMonths);}
        }
    }
}
