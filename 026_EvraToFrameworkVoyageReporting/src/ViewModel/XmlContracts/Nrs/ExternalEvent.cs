/*
 * Maps one XML event report onto plain objects for XmlSerializer. A dataset type holds one child
 * element per section, and each section type carries its readings as XML attributes. Nearly every
 * reading is kept as a string, so numbers are not parsed here and any unit handling or empty-value
 * check falls to the code that reads these objects. An element or attribute missing from the input
 * leaves its property at its default: null for sections and strings, and the zero value for the
 * DateTime and enum attributes. The types hold no logic and share no state beyond the object graph
 * the serializer builds.
 */
using System;
using System.Xml.Serialization;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs
{
    /// <summary>
    /// Each property maps to one child element by its ElementName. A child element absent from the
    /// input leaves that section null, so readers must check each section before touching its
    /// fields.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "dataset")]
    public class ExternalEvent
    {
        /// <summary>
        /// Identification, timing and charter data of the report come from the event element.
        /// </summary>
        [XmlElement(ElementName = "event")]
        public ExternalEventDetails EventDetails { get; set; }
        [XmlElement(ElementName = "nautic")]
        public ExternalNavigationDetails Navigation { get; set; }
        [XmlElement(ElementName = "engine")]
        public ExternalEngine Engine { get; set; }
        /// <summary>
        /// The hfo element is bound to the ExternalHSFO type under the property HSFO. Matching uses
        /// only the ElementName string, so renaming the property or type does not change what the
        /// XML must contain.
        /// </summary>
        [XmlElement(ElementName = "hfo")]
        public ExternalHSFO HSFO { get; set; }
        [XmlElement(ElementName = "lsfo")]
        public ExternalLSFO LSFO { get; set; }
        /// <summary>
        /// The mdo and mgo elements land in properties named DO and GO; as with every section here,
        /// only ElementName decides which element is read.
        /// </summary>
        [XmlElement(ElementName = "mdo")]
        public ExternalMdo DO { get; set; }
        [XmlElement(ElementName = "mgo")]
        public ExternalMgo GO { get; set; }
        [XmlElement(ElementName = "luboil")]
        public ExternalLuboil LubOil { get; set; }
        [XmlElement(ElementName = "counter")]
        public ExternalCounter Counter { get; set; }
        [XmlElement(ElementName = "rob")]
        public ExternalRob Rob { get; set; }
        /// <summary>
        /// The runninghours element fills ExternalRunninghours, whose slots are listed below.
        /// </summary>
        [XmlElement(ElementName = "runninghours")]
        public ExternalRunninghours RunningHours { get; set; }
        [XmlElement(ElementName = "cargo")]
        public ExternalCargo Cargo { get; set; }
        [XmlElement(ElementName = "calculated")]
        public ExternalCalculated Calculated { get; set; }
        /// <summary>
        /// The hyphenated name calculated-24h is not a valid C# identifier, so it can only be
        /// matched through ElementName. It is a separate element and type from calculated, not a
        /// variant of it.
        /// </summary>
        [XmlElement(ElementName = "calculated-24h")]
        public ExternalCalculated24h Calculated24h { get; set; }
    }

    /// <summary>
    /// Except for PosId and PassageType, every value of the event element is read from an
    /// attribute.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "event")]
    public class ExternalEventDetails
    {
        /// <summary>
        /// event_id is kept as text, so an identifier with leading zeros or letters passes through
        /// unchanged.
        /// </summary>
        [XmlAttribute(AttributeName = "event_id")]
        public string EventId { get; set; }
        /// <summary>
        /// op_mode is read into an enum. XmlSerializer accepts only the enum's serialized names, so
        /// an unknown value makes deserialization fail, while an absent attribute leaves the enum's
        /// zero value.
        /// </summary>
        [XmlAttribute(AttributeName = "op_mode")]
        public ExternalActivityType ActivityType { get; set; }
        [XmlAttribute(AttributeName = "voyage")]
        public string VoyageCode { get; set; }
        /// <summary>
        /// The type attribute follows the same enum rule as op_mode: an unlisted value fails the
        /// whole read, and a missing one gives the zero member.
        /// </summary>
        [XmlAttribute(AttributeName = "type")]
        public ExternalEventType EventType { get; set; }
        /// <summary>
        /// The utc attribute is kept as raw text in UtcInTicks, and nothing here converts it. Its
        /// content reaches readers exactly as the source wrote it.
        /// </summary>
        [XmlAttribute(AttributeName = "utc")]
        public string UtcInTicks { get; set; }
        /// <summary>
        /// utc_date and local_date are DateTime, so the serializer parses them as XML date-time
        /// text. Text in another format makes deserialization fail, and an absent attribute leaves
        /// DateTime.MinValue.
        /// </summary>
        [XmlAttribute(AttributeName = "utc_date")]
        public DateTime UtcDate { get; set; }
        [XmlAttribute(AttributeName = "local_date")]
        public DateTime LocalDate { get; set; }
        /// <summary>
        /// timezone goes into the property UTC and timezone_offset into UtcOffset. Both stay
        /// strings, so no offset arithmetic happens here.
        /// </summary>
        [XmlAttribute(AttributeName = "timezone")]
        public string UTC { get; set; }
        [XmlAttribute(AttributeName = "timezone_offset")]
        public string UtcOffset { get; set; }
        /// <summary>
        /// charter is read as free text; no set of allowed values is enforced.
        /// </summary>
        [XmlAttribute(AttributeName = "charter")]
        public string CharterType { get; set; }

        /// <summary>
        /// With no XmlAttribute, XmlSerializer maps PosId as a child element named PosId inside
        /// event, not as an attribute. If the input never carries that element, the property stays
        /// null.
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// PassageType follows the same default mapping as PosId: a child element named after the
        /// property, read as text.
        /// </summary>
        public string PassageType { get; set; }
    }

    /// <summary>
    /// Readings of the hfo element. The first five split use by me, ae, boiler and other plus a
    /// total, followed by counter sets and fuel properties. Every value is a string, so "12.5" is
    /// passed on untouched, and an empty "" stays distinct from a missing attribute, which gives
    /// null. The lsfo, mdo and mgo types declare the same attribute names without a shared base
    /// type, so a new attribute must be added to each class to be read for every fuel.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "hfo")]
    public class ExternalHSFO
    {
        [XmlAttribute(AttributeName = "me")]
        public string Me { get; set; }
        [XmlAttribute(AttributeName = "ae")]
        public string Ae { get; set; }
        [XmlAttribute(AttributeName = "boiler")]
        public string Boiler { get; set; }
        [XmlAttribute(AttributeName = "other")]
        public string Other { get; set; }
        /// <summary>
        /// total is read as its own attribute and is not computed from me, ae, boiler and other
        /// here. Any check that the parts add up must be done by whoever reads the object.
        /// </summary>
        [XmlAttribute(AttributeName = "total")]
        public string Total { get; set; }
        /// <summary>
        /// The me set has four attributes (temp, acc_counter, counter_mass, acc_vcf), and the ae
        /// set below repeats the pattern.
        /// </summary>
        [XmlAttribute(AttributeName = "me_fo_temp")]
        public string MeFoTemp { get; set; }
        [XmlAttribute(AttributeName = "me_fo_acc_counter")]
        public string MeFoAccCounter { get; set; }
        [XmlAttribute(AttributeName = "me_fo_counter_mass")]
        public string MeFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "me_fo_acc_vcf")]
        public string MeFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_temp")]
        public string AeFoTemp { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_acc_counter")]
        public string AeFoAccCounter { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_counter_mass")]
        public string AeFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_acc_vcf")]
        public string AeFoAccVcf { get; set; }

        /// <summary>
        /// The total and boiler sets have no temperature and use fo_counter where me and ae use
        /// fo_acc_counter. Each attribute string must therefore be copied exactly rather than built
        /// from a pattern.
        /// </summary>
        [XmlAttribute(AttributeName = "total_fo_counter")]
        public string TotalFoCounter { get; set; }
        [XmlAttribute(AttributeName = "total_fo_counter_mass")]
        public string TotalFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "total_fo_acc_vcf")]
        public string TotalFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_counter")]
        public string BoilerFoCounter { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_counter_mass")]
        public string BoilerFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_acc_vcf")]
        public string BoilerFoAccVcf { get; set; }
        /// <summary>
        /// Density, sulphur content and caloric value are plain strings; this class fixes no unit
        /// and no range for them.
        /// </summary>
        [XmlAttribute(AttributeName = "fo_density_15c")]
        public string FoDensity15c { get; set; }
        [XmlAttribute(AttributeName = "sulphur_content")]
        public string SulphurContent { get; set; }
        [XmlAttribute(AttributeName = "net_caloric_value")]
        public string NetCaloricValue { get; set; }
        /// <summary>
        /// ig_generator_net_mass and ig_generator are two separate attributes, each read
        /// independently.
        /// </summary>
        [XmlAttribute(AttributeName = "ig_generator_net_mass")]
        public string IgGeneratorNetMass { get; set; }
        [XmlAttribute(AttributeName = "ig_generator")]
        public string IgGenerator { get; set; }
    }

    /// <summary>
    /// Attribute layout identical to the hfo type, bound to the lsfo element.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "lsfo")]
    public class ExternalLSFO
    {
        [XmlAttribute(AttributeName = "me")]
        public string Me { get; set; }
        [XmlAttribute(AttributeName = "ae")]
        public string Ae { get; set; }
        [XmlAttribute(AttributeName = "boiler")]
        public string Boiler { get; set; }
        [XmlAttribute(AttributeName = "other")]
        public string Other { get; set; }
        [XmlAttribute(AttributeName = "total")]
        public string Total { get; set; }
        [XmlAttribute(AttributeName = "me_fo_temp")]
        public string MeFoTemp { get; set; }
        /// <summary>
        /// These names repeat those of the hfo type exactly. Matching is scoped to each element, so
        /// identical names in different sections do not clash.
        /// </summary>
        [XmlAttribute(AttributeName = "me_fo_acc_counter")]
        public string MeFoAccCounter { get; set; }
        [XmlAttribute(AttributeName = "me_fo_counter_mass")]
        public string MeFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "me_fo_acc_vcf")]
        public string MeFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_temp")]
        public string AeFoTemp { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_acc_counter")]
        public string AeFoAccCounter { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_counter_mass")]
        public string AeFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_acc_vcf")]
        public string AeFoAccVcf { get; set; }

        [XmlAttribute(AttributeName = "total_fo_counter")]
        public string TotalFoCounter { get; set; }
        [XmlAttribute(AttributeName = "total_fo_counter_mass")]
        public string TotalFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "total_fo_acc_vcf")]
        public string TotalFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_counter")]
        public string BoilerFoCounter { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_counter_mass")]
        public string BoilerFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_acc_vcf")]
        public string BoilerFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "fo_density_15c")]
        public string FoDensity15c { get; set; }
        [XmlAttribute(AttributeName = "sulphur_content")]
        public string SulphurContent { get; set; }
        [XmlAttribute(AttributeName = "net_caloric_value")]
        public string NetCaloricValue { get; set; }
        [XmlAttribute(AttributeName = "ig_generator_net_mass")]
        public string IgGeneratorNetMass { get; set; }
        [XmlAttribute(AttributeName = "ig_generator")]
        public string IgGenerator { get; set; }
    }

    /// <summary>
    /// Lube oil readings. Each cyl oil grade and the me circulation oil come as a plain attribute
    /// paired with a _mass attribute, while the five ae circulation slots have no mass of their own
    /// and only their total does.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "luboil")]
    public class ExternalLuboil
    {
        [XmlAttribute(AttributeName = "cyl_oil_bn40")]
        public string CylOilBn40 { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_bn40_mass")]
        public string CylOilBn40Mass { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_bn70")]
        public string CylOilBn70 { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_bn70_mass")]
        public string CylOilBn70Mass { get; set; }
        [XmlAttribute(AttributeName = "me_circ_oil")]
        public string MeCircOil { get; set; }
        [XmlAttribute(AttributeName = "me_circ_oil_mass")]
        public string MeCircOilMass { get; set; }
        /// <summary>
        /// ae1 to ae5 are five fixed attributes; this contract has no slot for a sixth, and absent
        /// ones stay null.
        /// </summary>
        [XmlAttribute(AttributeName = "ae1_circ_oil")]
        public string Ae1CircOil { get; set; }
        [XmlAttribute(AttributeName = "ae2_circ_oil")]
        public string Ae2CircOil { get; set; }
        [XmlAttribute(AttributeName = "ae3_circ_oil")]
        public string Ae3CircOil { get; set; }
        [XmlAttribute(AttributeName = "ae4_circ_oil")]
        public string Ae4CircOil { get; set; }
        [XmlAttribute(AttributeName = "ae5_circ_oil")]
        public string Ae5CircOil { get; set; }
        /// <summary>
        /// ae_circ_oil_total is read as given, not summed from ae1 to ae5.
        /// </summary>
        [XmlAttribute(AttributeName = "ae_circ_oil_total")]
        public string AeCircOilTotal { get; set; }
        [XmlAttribute(AttributeName = "ae_circ_oil_total_mass")]
        public string AeCircOilTotalMass { get; set; }
        /// <summary>
        /// cyl_oil_total is read as given rather than derived from the bn40 and bn70 values.
        /// </summary>
        [XmlAttribute(AttributeName = "cyl_oil_total")]
        public string CylOilTotal { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_total_mass")]
        public string CylOilTotalMass { get; set; }
        /// <summary>
        /// circ_oil_total has no _mass partner, unlike the cylinder and ae totals.
        /// </summary>
        [XmlAttribute(AttributeName = "circ_oil_total")]
        public string CircOilTotal { get; set; }
        /// <summary>
        /// acc_factor, hmi_factor and setting_feed_rate are carried through as text with no
        /// calculation applied.
        /// </summary>
        [XmlAttribute(AttributeName = "acc_factor")]
        public string AccFactor { get; set; }
        [XmlAttribute(AttributeName = "hmi_factor")]
        public string HmiFactor { get; set; }
        [XmlAttribute(AttributeName = "setting_feed_rate")]
        public string SettingFeedRate { get; set; }
    }
    /// <summary>
    /// Attribute layout identical to the hfo type, bound to the mdo element and exposed as the DO
    /// property.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "mdo")]
    public class ExternalMdo
    {
        [XmlAttribute(AttributeName = "me")]
        public string Me { get; set; }
        [XmlAttribute(AttributeName = "ae")]
        public string Ae { get; set; }
        [XmlAttribute(AttributeName = "boiler")]
        public string Boiler { get; set; }
        [XmlAttribute(AttributeName = "other")]
        public string Other { get; set; }
        [XmlAttribute(AttributeName = "total")]
        public string Total { get; set; }

        [XmlAttribute(AttributeName = "me_fo_temp")]
        public string MeFoTemp { get; set; }
        [XmlAttribute(AttributeName = "me_fo_acc_counter")]
        public string MeFoAccCounter { get; set; }
        [XmlAttribute(AttributeName = "me_fo_counter_mass")]
        public string MeFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "me_fo_acc_vcf")]
        public string MeFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_temp")]
        public string AeFoTemp { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_acc_counter")]
        public string AeFoAccCounter { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_counter_mass")]
        public string AeFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_acc_vcf")]
        public string AeFoAccVcf { get; set; }

        [XmlAttribute(AttributeName = "total_fo_counter")]
        public string TotalFoCounter { get; set; }
        [XmlAttribute(AttributeName = "total_fo_counter_mass")]
        public string TotalFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "total_fo_acc_vcf")]
        public string TotalFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_counter")]
        public string BoilerFoCounter { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_counter_mass")]
        public string BoilerFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_acc_vcf")]
        public string BoilerFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "fo_density_15c")]
        public string FoDensity15c { get; set; }
        [XmlAttribute(AttributeName = "sulphur_content")]
        public string SulphurContent { get; set; }
        [XmlAttribute(AttributeName = "net_caloric_value")]
        public string NetCaloricValue { get; set; }
        [XmlAttribute(AttributeName = "ig_generator_net_mass")]
        public string IgGeneratorNetMass { get; set; }
        [XmlAttribute(AttributeName = "ig_generator")]
        public string IgGenerator { get; set; }
    }

    /// <summary>
    /// Attribute layout identical to the hfo type, bound to the mgo element and exposed as the GO
    /// property.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "mgo")]
    public class ExternalMgo
    {
        [XmlAttribute(AttributeName = "me")]
        public string Me { get; set; }
        [XmlAttribute(AttributeName = "ae")]
        public string Ae { get; set; }
        [XmlAttribute(AttributeName = "boiler")]
        public string Boiler { get; set; }
        [XmlAttribute(AttributeName = "other")]
        public string Other { get; set; }
        [XmlAttribute(AttributeName = "total")]
        public string Total { get; set; }
        [XmlAttribute(AttributeName = "me_fo_temp")]
        public string MeFoTemp { get; set; }
        [XmlAttribute(AttributeName = "me_fo_acc_counter")]
        public string MeFoAccCounter { get; set; }
        [XmlAttribute(AttributeName = "me_fo_counter_mass")]
        public string MeFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "me_fo_acc_vcf")]
        public string MeFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_temp")]
        public string AeFoTemp { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_acc_counter")]
        public string AeFoAccCounter { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_counter_mass")]
        public string AeFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "ae_fo_acc_vcf")]
        public string AeFoAccVcf { get; set; }

        [XmlAttribute(AttributeName = "total_fo_counter")]
        public string TotalFoCounter { get; set; }
        [XmlAttribute(AttributeName = "total_fo_counter_mass")]
        public string TotalFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "total_fo_acc_vcf")]
        public string TotalFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_counter")]
        public string BoilerFoCounter { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_counter_mass")]
        public string BoilerFoCounterMass { get; set; }
        [XmlAttribute(AttributeName = "boiler_fo_acc_vcf")]
        public string BoilerFoAccVcf { get; set; }
        [XmlAttribute(AttributeName = "fo_density_15c")]
        public string FoDensity15c { get; set; }
        [XmlAttribute(AttributeName = "sulphur_content")]
        public string SulphurContent { get; set; }
        [XmlAttribute(AttributeName = "net_caloric_value")]
        public string NetCaloricValue { get; set; }
        [XmlAttribute(AttributeName = "ig_generator_net_mass")]
        public string IgGeneratorNetMass { get; set; }
        [XmlAttribute(AttributeName = "ig_generator")]
        public string IgGenerator { get; set; }
    }

    /// <summary>
    /// Position, distance, draft, weather and speed readings of the nautic element, all strings.
    /// Latitude and longitude are not parsed, so their format is whatever the source wrote.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "nautic")]
    public class ExternalNavigationDetails
    {
        /// <summary>
        /// Several properties rename their attributes, such as port to PortName and
        /// remaining_distance to DistToGo. Searching for an XML name means looking at the
        /// AttributeName strings.
        /// </summary>
        [XmlAttribute(AttributeName = "port")]
        public string PortName { get; set; }
        [XmlAttribute(AttributeName = "position_lat")]
        public string Latitude { get; set; }
        [XmlAttribute(AttributeName = "position_lon")]
        public string Longitude { get; set; }
        [XmlAttribute(AttributeName = "remaining_distance")]
        public string DistToGo { get; set; }
        /// <summary>
        /// dog, dtw and cso are kept under their own names and read as text.
        /// </summary>
        [XmlAttribute(AttributeName = "dog")]
        public string Dog { get; set; }
        [XmlAttribute(AttributeName = "dtw")]
        public string Dtw { get; set; }
        [XmlAttribute(AttributeName = "cso")]
        public string Cso { get; set; }
        /// <summary>
        /// Forward, aft and mid drafts are three separate attributes, and none is derived from the
        /// others.
        /// </summary>
        [XmlAttribute(AttributeName = "draft_fwd")]
        public string ForwardDraft { get; set; }
        [XmlAttribute(AttributeName = "draft_aft")]
        public string AftDraft { get; set; }
        [XmlAttribute(AttributeName = "draft_mid")]
        public string MidDraft { get; set; }
        /// <summary>
        /// wind_bft is read into WindForceValue as text; no scale bound is checked.
        /// </summary>
        [XmlAttribute(AttributeName = "wind_bft")]
        public string WindForceValue { get; set; }
        /// <summary>
        /// The InDeg suffix is only part of the property name. The value is not range-checked, so
        /// an input like "370" is accepted as is.
        /// </summary>
        [XmlAttribute(AttributeName = "wind_dir")]
        public string WindDirInDeg { get; set; }
        [XmlAttribute(AttributeName = "wave_height")]
        public string WaveHeight { get; set; }
        [XmlAttribute(AttributeName = "wave_dir")]
        public string WaveDirInDeg { get; set; }
        [XmlAttribute(AttributeName = "swell_height")]
        public string SwellHeight { get; set; }
        [XmlAttribute(AttributeName = "swell_dir")]
        public string SwellDirInDeg { get; set; }
        [XmlAttribute(AttributeName = "course")]
        public string Course { get; set; }
        [XmlAttribute(AttributeName = "ambient_temp")]
        public string AmbientTemp { get; set; }
        [XmlAttribute(AttributeName = "water_depth")]
        public string WaterDepth { get; set; }
        /// <summary>
        /// trim_order and trim are distinct attributes, mapped to TrimOrder and Trim.
        /// </summary>
        [XmlAttribute(AttributeName = "trim_order")]
        public string TrimOrder { get; set; }
        /// <summary>
        /// sog and stw are two separate attributes, read as strings.
        /// </summary>
        [XmlAttribute(AttributeName = "sog")]
        public string Sog { get; set; }
        [XmlAttribute(AttributeName = "stw")]
        public string Stw { get; set; }
        [XmlAttribute(AttributeName = "trim")]
        public string Trim { get; set; }
        [XmlAttribute(AttributeName = "current")]
        public string Current { get; set; }
    }

    /// <summary>
    /// Readings of the rob element. Each of hfo, lsfo, mdo, mgo, the two cyl oil grades and the me
    /// and ae circulation oils has a base value plus _corrected and _sounded variants, followed by
    /// four single values.
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "rob")]
    public class ExternalRob
    {
        /// <summary>
        /// sounding and correction are standalone attributes, separate from the per-product
        /// _sounded and _corrected values below.
        /// </summary>
        [XmlAttribute(AttributeName = "sounding")]
        public string Sounding { get; set; }
        [XmlAttribute(AttributeName = "correction")]
        public string Correction { get; set; }
        /// <summary>
        /// Each product's three attributes are independent strings. Nothing here derives the
        /// corrected value from the base or checks that the three agree.
        /// </summary>
        [XmlAttribute(AttributeName = "hfo")]
        public string Hfo { get; set; }
        [XmlAttribute(AttributeName = "hfo_corrected")]
        public string HfoCorrected { get; set; }
        [XmlAttribute(AttributeName = "hfo_sounded")]
        public string HfoSounded { get; set; }
        [XmlAttribute(AttributeName = "lsfo")]
        public string Lsfo { get; set; }
        [XmlAttribute(AttributeName = "lsfo_corrected")]
        public string LsfoCorrected { get; set; }
        [XmlAttribute(AttributeName = "lsfo_sounded")]
        public string LsfoSounded { get; set; }
        [XmlAttribute(AttributeName = "mdo")]
        public string Mdo { get; set; }
        [XmlAttribute(AttributeName = "mdo_corrected")]
        public string MdoCorrected { get; set; }
        [XmlAttribute(AttributeName = "mdo_sounded")]
        public string MdoSounded { get; set; }
        [XmlAttribute(AttributeName = "mgo")]
        public string Mgo { get; set; }
        [XmlAttribute(AttributeName = "mgo_corrected")]
        public string MgoCorrected { get; set; }
        [XmlAttribute(AttributeName = "mgo_sounded")]
        public string MgoSounded { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_bn40")]
        public string CylOilBn40 { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_bn40_corrected")]
        public string CylOilBn40Corrected { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_bn40_sounded")]
        public string CylOilBn40Sounded { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_bn70")]
        public string CylOilBn70 { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_bn70_corrected")]
        public string CylOilBn70Corrected { get; set; }
        [XmlAttribute(AttributeName = "cyl_oil_bn70_sounded")]
        public string CylOilBn70Sounded { get; set; }
        [XmlAttribute(AttributeName = "circ_oil_me")]
        public string CircOilMe { get; set; }
        [XmlAttribute(AttributeName = "circ_oil_me_corrected")]
        public string CircOilMeCorrected { get; set; }
        [XmlAttribute(AttributeName = "circ_oil_me_sounded")]
        public string CircOilMeSounded { get; set; }
        [XmlAttribute(AttributeName = "circ_oil_ae")]
        public string CircOilAe { get; set; }
        [XmlAttribute(AttributeName = "circ_oil_ae_corrected")]
        public string CircOilAeCorrected { get; set; }
        [XmlAttribute(AttributeName = "circ_oil_ae_sounded")]
        public string CircOilAeSounded { get; set; }
        /// <summary>
        /// fresh_water, sump_tank_me, sludge and bilge_water carry one value each, with no
        /// _corrected or _sounded variant.
        /// </summary>
        [XmlAttribute(AttributeName = "fresh_water")]
        public string FreshWater { get; set; }
        [XmlAttribute(AttributeName = "sump_tank_me")]
        public string SumpTankMe { get; set; }
        [XmlAttribute(AttributeName = "sludge")]
        public string Sludge { get; set; }
        [XmlAttribute(AttributeName = "bilge_water")]
        public string BilgeWater { get; set; }
    }

    /// <summary>
    /// Running hours of the runninghours element: five numbered ae slots plus three named units,
    /// each a string. An absent slot stays null, which a reader must tell apart from "0".
    /// </summary>
    [XmlType(AnonymousType = true, TypeName = "runninghours")]
    public class ExternalRunninghours
    {
        [XmlAttribute(AttributeName = "ae1")]
        public string Ae1 { get; set; }
        [XmlAttribute(AttributeName = "ae2")]
        public string Ae2 { get; set; }
        [XmlAttribute(AttributeName = "ae3")]
        public string Ae3 { get; set; }
        [XmlAttribute(AttributeName = "ae4")]
        public string Ae4 { get; set; }
        [XmlAttribute(AttributeName = "ae5")]
        public string Ae5 { get; set; }
        /// <summary>
        /// shaft_generator, emergency_diesel_generator and aux_boiler map to one property each,
        /// with the underscores dropped from the property names.
        /// </summary>
        [XmlAttribute(AttributeName = "shaft_generator")]
        public string ShaftGenerator { get; set; }
        [XmlAttribute(AttributeName = "emergency_diesel_generator")]
        public string EmergencyDieselGenerator { get; set; }
        [XmlAttribute(AttributeName = "aux_boiler")]
        public string AuxBoiler { get; set; }
    }

}
