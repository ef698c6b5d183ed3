
/*
 * Lists the capitals the application can offer as zones, each enum member tagged with a ZoneInfo
 * attribute that carries a display name and two coordinate numbers. The enum holds no logic or
 * state; a place's name and position are read from that attribute through reflection on a Zones
 * value. Members take implicit integer values from 0 upward in declaration order, so inserting or
 * reordering members shifts every later value. Across the 199 members the first number ranges from
 * -174.00 to 179.13 and the second from -51.40 to 64.10, with signs rather than letters marking
 * direction.
 */
namespace EvraTo.Framework.Common.Services.Default
{
    // added zoneInfo attribute to each country has it capital places coordinates into it
    public enum Zones
    {
        /// <summary>
        /// Kabul is declared first, so it has value 0 and is what default(Zones) or an unassigned
        /// Zones field yields. Attribute arguments must be compile-time constants, so every
        /// coordinate is written as a literal.
        /// </summary>
        [ZoneInfo("Kabul", 69.11,34.28)]
        Kabul,
        [ZoneInfo("Tirane", 19.49,41.18)]
        Tirane,
        [ZoneInfo("Algiers", 3.08,36.42)]
        Algiers,
        /// <summary>
        /// Both numbers are negative here; the sign of each value, not a separate letter, records
        /// which side of zero the place lies on.
        /// </summary>
        [ZoneInfo("Pago Pago", -170.43,-14.16)]
        PagoPago,
        [ZoneInfo("Andorra la Vella", 1.32,42.31)]
        AndorralaVella,
        [ZoneInfo("Luanda", 13.15,-8.50)]
        Luanda,
        /// <summary>
        /// The display text keeps the period and space but an identifier cannot, so the member is
        /// WIndies; converting between member and shown text has to go through the attribute, not
        /// the member name.
        /// </summary>
        [ZoneInfo("W. Indies", -61.48,17.20)]
        WIndies,
        [ZoneInfo("Buenos Aires", -60.00,-36.30)]
        BuenosAires,
        [ZoneInfo("Yerevan", 44.31,40.10)]
        Yerevan,
        [ZoneInfo("Oranjestad", -70.02,12.32)]
        Oranjestad,
        [ZoneInfo("Canberra", 149.08,-35.15)]
        Canberra,
        [ZoneInfo("Vienna", 16.22,48.12)]
        Vienna,
        [ZoneInfo("Baku", 49.56,40.29)]
        Baku,
        [ZoneInfo("Nassau", -77.20,25.05)]
        Nassau,
        [ZoneInfo("Manama", 50.30,26.10)]
        Manama,
        [ZoneInfo("Dhaka", 90.26,23.43)]
        Dhaka,
        [ZoneInfo("Bridgetown", -59.30,13.05)]
        Bridgetown,
        [ZoneInfo("Minsk", 27.30,53.52)]
        Minsk,
        [ZoneInfo("Brussels", 4.21,50.51)]
        Brussels,
        [ZoneInfo("Belmopan", -88.30,17.18)]
        Belmopan,
        [ZoneInfo("Porto-Novo", 2.42,6.23)]
        PortoNovo,
        [ZoneInfo("Thimphu", 89.45,27.31)]
        Thimphu,
        [ZoneInfo("La Paz", -68.10,-16.20)]
        LaPaz,
        [ZoneInfo("Sarajevo", 18.26,43.52)]
        Sarajevo,
        [ZoneInfo("Gaborone", 25.57,-24.45)]
        Gaborone,
        [ZoneInfo("Brasilia", -47.55,-15.47)]
        Brasilia,
        [ZoneInfo("Road Town", -64.37,18.27)]
        RoadTown,
        /// <summary>
        /// Trailing zeros such as 115.00 are only formatting; the literal is the same double as
        /// 115.
        /// </summary>
        [ZoneInfo("Bandar Seri Begawan", 115.00,4.52)]
        BandarSeriBegawan,
        [ZoneInfo("Sofia", 23.20,42.45)]
        Sofia,
        [ZoneInfo("Ouagadougou", -1.30,12.15)]
        Ouagadougou,
        [ZoneInfo("Bujumbura", 29.18,-3.16)]
        Bujumbura,
        [ZoneInfo("Phnom Penh", 104.55,11.33)]
        PhnomPenh,
        [ZoneInfo("Yaounde", 11.35,3.50)]
        Yaounde,
        [ZoneInfo("Ottawa", -75.42,45.27)]
        Ottawa,
        [ZoneInfo("Praia", -23.34,15.02)]
        Praia,
        /// <summary>
        /// GeorgeTown here and Georgetown further down are distinct members that differ only in the
        /// case of one letter, so a case-insensitive lookup by member name cannot tell them apart;
        /// their display strings also differ.
        /// </summary>
        [ZoneInfo("George Town", -81.24,19.20)]
        GeorgeTown,
        [ZoneInfo("Bangui", 18.35,4.23)]
        Bangui,
        /// <summary>
        /// Apostrophes are not allowed in identifiers, so NDjamena drops it while the display
        /// string keeps N'Djamena; Pyongyang and Tbilisi follow the same rule.
        /// </summary>
        [ZoneInfo("N'Djamena", 14.59,12.10)]
        NDjamena,
        [ZoneInfo("Santiago", -70.40,-33.24)]
        Santiago,
        [ZoneInfo("Beijing", 116.20,39.55)]
        Beijing,
        [ZoneInfo("Bogota", -74.00,4.34)]
        Bogota,
        [ZoneInfo("Moroni", 43.16,-11.40)]
        Moroni,
        [ZoneInfo("Brazzaville", 15.12,-4.09)]
        Brazzaville,
        [ZoneInfo("San Jose", -84.02,9.55)]
        SanJose,
        [ZoneInfo("Yamoussoukro", -5.17,6.49)]
        Yamoussoukro,
        [ZoneInfo("Zagreb", 15.58,45.50)]
        Zagreb,
        [ZoneInfo("Havana", -82.22,23.08)]
        Havana,
        [ZoneInfo("Nicosia", 33.25,35.10)]
        Nicosia,
        [ZoneInfo("Prague", 14.22,50.05)]
        Prague,
        [ZoneInfo("P'yongyang", 125.30,39.09)]
        Pyongyang,
        [ZoneInfo("Kinshasa", 15.15,-4.20)]
        Kinshasa,
        [ZoneInfo("Copenhagen", 12.34,55.41)]
        Copenhagen,
        [ZoneInfo("Djibouti", 42.20,11.08)]
        Djibouti,
        [ZoneInfo("Roseau", -61.24,15.20)]
        Roseau,
        [ZoneInfo("Santo Domingo", -69.59,18.30)]
        SantoDomingo,
        [ZoneInfo("Dili", 125.34,-8.29)]
        Dili,
        /// <summary>
        /// The second value, -0.15, is close to zero, so its minus sign is the only thing placing
        /// it on the negative side and must survive any formatting or parsing.
        /// </summary>
        [ZoneInfo("Quito", -78.35,-0.15)]
        Quito,
        [ZoneInfo("Cairo", 31.14,30.01)]
        Cairo,
        [ZoneInfo("San Salvador", -89.10,13.40)]
        SanSalvador,
        [ZoneInfo("Malabo", 8.50,3.45)]
        Malabo,
        [ZoneInfo("Asmara", 38.55,15.19)]
        Asmara,
        [ZoneInfo("Tallinn", 24.48,59.22)]
        Tallinn,
        [ZoneInfo("Addis Ababa", 38.42,9.02)]
        AddisAbaba,
        /// <summary>
        /// Stanley holds the smallest second value in the enum, -51.40.
        /// </summary>
        [ZoneInfo("Stanley", -59.51,-51.40)]
        Stanley,
        [ZoneInfo("Torshavn", -6.56,62.05)]
        Torshavn,
        [ZoneInfo("Suva", 178.30,-18.06)]
        Suva,
        [ZoneInfo("Helsinki", 25.03,60.15)]
        Helsinki,
        [ZoneInfo("Paris", 2.20,48.50)]
        Paris,
        [ZoneInfo("Cayenne", -52.18,5.05)]
        Cayenne,
        [ZoneInfo("Papeete", -149.34,-17.32)]
        Papeete,
        [ZoneInfo("Libreville", 9.26,0.25)]
        Libreville,
        [ZoneInfo("Banjul", -16.40,13.28)]
        Banjul,
        [ZoneInfo("T'bilisi", 44.50,41.43)]
        Tbilisi,
        [ZoneInfo("Berlin", 13.25,52.30)]
        Berlin,
        [ZoneInfo("Accra", -0.06,5.35)]
        Accra,
        [ZoneInfo("Athens", 23.46,37.58)]
        Athens,
        /// <summary>
        /// Nuuk and Reykjavik share the largest second value in the enum, 64.10.
        /// </summary>
        [ZoneInfo("Nuuk", -51.35,64.10)]
        Nuuk,
        [ZoneInfo("Basse-Terre", -61.44,16.00)]
        BasseTerre,
        [ZoneInfo("Guatemala", -90.22,14.40)]
        Guatemala,
        [ZoneInfo("St. Peter Port", -2.33,49.26)]
        StPeterPort,
        [ZoneInfo("Conakry", -13.49,9.29)]
        Conakry,
        [ZoneInfo("Bissau", -15.45,11.45)]
        Bissau,
        [ZoneInfo("Georgetown", -58.12,6.50)]
        Georgetown,
        [ZoneInfo("Port-au-Prince", -72.20,18.40)]
        PortAuPrince,
        [ZoneInfo("Tegucigalpa", -87.14,14.05)]
        Tegucigalpa,
        [ZoneInfo("Budapest", 19.05,47.29)]
        Budapest,
        [ZoneInfo("Reykjavik", -21.57,64.10)]
        Reykjavik,
        [ZoneInfo("New Delhi", 77.13,28.37)]
        NewDelhi,
        [ZoneInfo("Jakarta", 106.49,-6.09)]
        Jakarta,
        [ZoneInfo("Tehran", 51.30,35.44)]
        Tehran,
        [ZoneInfo("Baghdad", 44.30,33.20)]
        Baghdad,
        [ZoneInfo("Dublin", -6.15,53.21)]
        Dublin,
        [ZoneInfo("Jerusalem", 35.12,31.47)]
        Jerusalem,
        [ZoneInfo("Rome", 12.29,41.54)]
        Rome,
        /// <summary>
        /// The second argument is the integer literal 18 where other entries pass decimals; it
        /// converts implicitly to a double, giving 18.0. The member name puts Jamaica first so it
        /// stays distinct from KingstonNorfolkIsland, whose display string starts with the same
        /// city name.
        /// </summary>
        [ZoneInfo("Kingston(Jamaica)", -76.50,18)]
        JamaicaKingston,
        [ZoneInfo("Amman", 35.52,31.57)]
        Amman,
        [ZoneInfo("Astana", 71.30,51.10)]
        Astana,
        [ZoneInfo("Nairobi", 36.48,-1.17)]
        Nairobi,
        [ZoneInfo("Tarawa", 173.00,1.30)]
        Tarawa,
        [ZoneInfo("Kuwait", 48.00,29.30)]
        Kuwait,
        [ZoneInfo("Bishkek", 74.46,42.54)]
        Bishkek,
        [ZoneInfo("Vientiane", 102.36,17.58)]
        Vientiane,
        [ZoneInfo("Riga", 24.08,56.53)]
        Riga,
        [ZoneInfo("Beirut", 35.31,33.53)]
        Beirut,
        [ZoneInfo("Maseru", 27.30,-29.18)]
        Maseru,
        [ZoneInfo("Monrovia", -10.47,6.18)]
        Monrovia,
        [ZoneInfo("Tripoli", 13.07,32.49)]
        Tripoli,
        [ZoneInfo("Vaduz", 9.31,47.08)]
        Vaduz,
        [ZoneInfo("Vilnius", 25.19,54.38)]
        Vilnius,
        [ZoneInfo("Luxembourg", 6.09,49.37)]
        Luxembourg,
        [ZoneInfo("Macau", 113.33,22.12)]
        Macau,
        [ZoneInfo("Antananarivo", 47.31,-18.55)]
        Antananarivo,
        [ZoneInfo("Lilongwe", 33.48,-14.00)]
        Lilongwe,
        [ZoneInfo("Kuala Lumpur", 101.41,3.09)]
        KualaLumpur,
        [ZoneInfo("Male", 73.28,4.00)]
        Male,
        [ZoneInfo("Bamako", -7.55,12.34)]
        Bamako,
        [ZoneInfo("Valletta", 14.31,35.54)]
        Valletta,
        [ZoneInfo("Fort-de-France", -61.02,14.36)]
        FortDeFrance,
        [ZoneInfo("Nouakchott", -15.58,18.05)]
        Nouakchott,
        [ZoneInfo("Mamoudzou", 45.14,-12.48)]
        Mamoudzou,
        [ZoneInfo("Mexico", -99.10,19.20)]
        Mexico,
        [ZoneInfo("Palikir", 158.09,6.55)]
        Palikir,
        [ZoneInfo("Chisinau", 28.50,47.02)]
        Chisinau,
        [ZoneInfo("Maputo", 32.32,-25.58)]
        Maputo,
        [ZoneInfo("Yangon", 96.20,16.45)]
        Yangon,
        [ZoneInfo("Windhoek", 17.04,-22.35)]
        Windhoek,
        [ZoneInfo("Kathmandu", 85.20,27.45)]
        Kathmandu,
        /// <summary>
        /// The member name AmsterdamTheHague is longer than its display string "Amsterdam", so the
        /// member name and the shown text are not interchangeable.
        /// </summary>
        [ZoneInfo("Amsterdam", 4.54,52.23)]
        AmsterdamTheHague,
        [ZoneInfo("Willemstad", -69.00,12.05)]
        Willemstad,
        [ZoneInfo("Noumea", 166.30,-22.17)]
        Noumea,
        [ZoneInfo("Wellington", 174.46,-41.19)]
        Wellington,
        [ZoneInfo("Managua", -86.20,12.06)]
        Managua,
        [ZoneInfo("Niamey", 2.06,13.27)]
        Niamey,
        [ZoneInfo("Abuja", 7.32,9.05)]
        Abuja,
        [ZoneInfo("Kingston(Norfolk Island)", 168.43,-45.20)]
        KingstonNorfolkIsland,
        [ZoneInfo("Saipan", 145.45,15.12)]
        Saipan,
        [ZoneInfo("Oslo", 10.45,59.55)]
        Oslo,
        [ZoneInfo("Masqat", 58.36,23.37)]
        Masqat,
        [ZoneInfo("Islamabad", 73.10,33.40)]
        Islamabad,
        [ZoneInfo("Koror", 134.28,7.20)]
        Koror,
        [ZoneInfo("Panama", -79.25,9.00)]
        Panama,
        [ZoneInfo("Port Moresby", 147.08,-9.24)]
        PortMoresby,
        [ZoneInfo("Asuncion", -57.30,-25.10)]
        Asuncion,
        [ZoneInfo("Lima", -77.00,-12.00)]
        Lima,
        [ZoneInfo("Manila", 121.03,14.40)]
        Manila,
        [ZoneInfo("Warsaw", 21.00,52.13)]
        Warsaw,
        [ZoneInfo("Lisbon", -9.10,38.42)]
        Lisbon,
        [ZoneInfo("San Juan", -66.07,18.28)]
        SanJuan,
        [ZoneInfo("Doha", 51.35,25.15)]
        Doha,
        [ZoneInfo("Seoul", 126.58,37.31)]
        Seoul,
        [ZoneInfo("Bucuresti", 26.10,44.27)]
        Bucuresti,
        [ZoneInfo("Moskva", 37.35,55.45)]
        Moskva,
        [ZoneInfo("Kigali", 30.04,-1.59)]
        Kigali,
        [ZoneInfo("Basseterre", -62.43,17.17)]
        Basseterre,
        [ZoneInfo("Castries", -60.58,14.02)]
        Castries,
        [ZoneInfo("Saint-Pierre", -56.12,46.46)]
        SaintPierre,
        [ZoneInfo("Kingstown", -61.10,13.10)]
        Kingstown,
        [ZoneInfo("Apia", -171.50,-13.50)]
        Apia,
        [ZoneInfo("San Marino", 12.30,43.55)]
        SanMarino,
        [ZoneInfo("Sao Tome", 6.39,0.10)]
        SaoTome,
        [ZoneInfo("Riyadh", 46.42,24.41)]
        Riyadh,
        [ZoneInfo("Dakar", -17.29,14.34)]
        Dakar,
        [ZoneInfo("Freetown", -13.17,8.30)]
        Freetown,
        [ZoneInfo("Bratislava", 17.07,48.10)]
        Bratislava,
        [ZoneInfo("Ljubljana", 14.33,46.04)]
        Ljubljana,
        [ZoneInfo("Honiara", 159.57,-9.27)]
        Honiara,
        [ZoneInfo("Mogadishu", 45.25,2.02)]
        Mogadishu,
        [ZoneInfo("Pretoria", 28.12,-25.44)]
        Pretoria,
        [ZoneInfo("Madrid", -3.45,40.25)]
        Madrid,
        [ZoneInfo("Khartoum", 32.35,15.31)]
        Khartoum,
        [ZoneInfo("Paramaribo", -55.10,5.50)]
        Paramaribo,
        /// <summary>
        /// The display string carries the suffix "(Adm.)", which the member name Mbabane leaves
        /// out.
        /// </summary>
        [ZoneInfo("Mbabane (Adm.)", 31.06,-26.18)]
        Mbabane,
        [ZoneInfo("Stockholm", 18.03,59.20)]
        Stockholm,
        [ZoneInfo("Bern", 7.28,46.57)]
        Bern,
        [ZoneInfo("Damascus", 36.18,33.30)]
        Damascus,
        [ZoneInfo("Dushanbe", 68.48,38.33)]
        Dushanbe,
        [ZoneInfo("Bangkok", 100.35,13.45)]
        Bangkok,
        [ZoneInfo("Skopje", 21.26,42.01)]
        Skopje,
        [ZoneInfo("Lome", 1.20,6.09)]
        Lome,
        /// <summary>
        /// The member name Nuku stops at the apostrophe of "Nuku'alofa"; its first value, -174.00,
        /// is the smallest in the enum.
        /// </summary>
        [ZoneInfo("Nuku'alofa", -174.00,-21.10)]
        Nuku,
        [ZoneInfo("Tunis", 10.11,36.50)]
        Tunis,
        [ZoneInfo("Ankara", 32.54,39.57)]
        Ankara,
        [ZoneInfo("Ashgabat", 57.50,38.00)]
        Ashgabat,
        /// <summary>
        /// Funafuti has the largest first value in the enum, 179.13.
        /// </summary>
        [ZoneInfo("Funafuti", 179.13,-8.31)]
        Funafuti,
        /// <summary>
        /// 00.20 is an ordinary double literal; the leading zeros make it 0.20.
        /// </summary>
        [ZoneInfo("Kampala", 32.30,00.20)]
        Kampala,
        /// <summary>
        /// The display string adds "(Rus)" after the city name, which the member name Kiev does
        /// not.
        /// </summary>
        [ZoneInfo("Kiev (Rus)", 30.28,50.30)]
        Kiev,
        [ZoneInfo("Abu Dhabi", 54.22,24.28)]
        AbuDhabi,
        [ZoneInfo("London", -0.05,51.36)]
        London,
        [ZoneInfo("Dodoma", 35.45,-6.08)]
        Dodoma,
        [ZoneInfo("Washington DC", -77.02,39.91)]
        WashingtonDc,
        [ZoneInfo("Charlotte Amalie", -64.56,18.21)]
        CharlotteAmalie,
        [ZoneInfo("Montevideo", -56.11,-34.50)]
        Montevideo,
        [ZoneInfo("Tashkent", 69.10,41.20)]
        Tashkent,
        [ZoneInfo("Port-Vila", 168.18,-17.45)]
        PortVila,
        [ZoneInfo("Caracas", -66.55,10.30)]
        Caracas,
        [ZoneInfo("Hanoi", 105.55,21.05)]
        Hanoi,
        [ZoneInfo("Belgrade", 20.37,44.50)]
        Belgrade,
        [ZoneInfo("Lusaka", 28.16,-15.28)]
        Lusaka,
        /// <summary>
        /// Harare is the last of 199 members and so has value 198; adding new members after it
        /// leaves every existing value unchanged.
        /// </summary>
        [ZoneInfo("Harare", 31.02,-17.43)]
        Harare
    }
}
