/*
 * Parses a fixed table of two-letter country codes with Polish and English names into code–name
 * pairs, and answers lookups in both directions. The whole table lives in one constant string. The
 * first read of the private Kody property splits it and caches a list, taking each name from the
 * column chosen by the virtual KolumnaNazwy, so the English subclass changes only that column. The
 * shared static instances PL and EN each build and keep their own list. Names are compared with
 * current-culture ignore-case rules and codes ordinally ignoring case; lookups return "" or an
 * empty array, never null, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Kody krajów ISO 3166-1 (dwie litery) z nazwami polskimi. Wpisy list mają postać
    /// "KOD: nazwa" (np. "PL: Polska").
    /// </summary>
    public class KodyPanstw
    {
        /// <summary>Kody z nazwami angielskimi.</summary>
        public static readonly KodyPanstw EN = new KodyPanstwEnglish();

        /// <summary>Kody z nazwami polskimi.</summary>
        public static readonly KodyPanstw PL = new KodyPanstw();

        // kod|nazwa polska|nazwa angielska
        protected const string Dane =
            "AF|Afganistan|Afghanistan;AL|Albania|Albania;DZ|Algieria|Algeria;AD|Andora|Andorra;AO|Angola|Angola;AI|Anguilla|Anguilla;" +
            "AQ|Antarktyda|Antarctica;AG|Antigua i Barbuda|Antigua and Barbuda;SA|Arabia Saudyjska|Saudi Arabia;AR|Argentyna|Argentina;" +
            "AM|Armenia|Armenia;AW|Aruba|Aruba;AU|Australia|Australia;AT|Austria|Austria;AZ|Azerbejdżan|Azerbaijan;BS|Bahamy|Bahamas;" +
            "BH|Bahrajn|Bahrain;BD|Bangladesz|Bangladesh;BB|Barbados|Barbados;BE|Belgia|Belgium;BZ|Belize|Belize;BJ|Benin|Benin;" +
            "BM|Bermudy|Bermuda;BT|Bhutan|Bhutan;BY|Białoruś|Belarus;BO|Boliwia|Bolivia;BA|Bośnia i Hercegowina|Bosnia and Herzegovina;" +
            "BW|Botswana|Botswana;BR|Brazylia|Brazil;BN|Brunei|Brunei Darussalam;IO|Brytyjskie Terytorium Oceanu Indyjskiego|British Indian Ocean Territory;" +
            "VG|Brytyjskie Wyspy Dziewicze|Virgin Islands (British);BG|Bułgaria|Bulgaria;BF|Burkina Faso|Burkina Faso;BI|Burundi|Burundi;" +
            "CL|Chile|Chile;CN|Chiny|China;HR|Chorwacja|Croatia;CW|Curaçao|Curacao;CY|Cypr|Cyprus;TD|Czad|Chad;ME|Czarnogóra|Montenegro;" +
            "CZ|Czechy|Czechia;DK|Dania|Denmark;CD|Demokratyczna Republika Konga|Congo (Democratic Republic);DM|Dominika|Dominica;" +
            "DO|Dominikana|Dominican Republic;DJ|Dżibuti|Djibouti;EG|Egipt|Egypt;EC|Ekwador|Ecuador;ER|Erytrea|Eritrea;EE|Estonia|Estonia;" +
            "SZ|Eswatini|Eswatini;ET|Etiopia|Ethiopia;FK|Falklandy|Falkland Islands;FJ|Fidżi|Fiji;PH|Filipiny|Philippines;FI|Finlandia|Finland;" +
            "FR|Francja|France;TF|Francuskie Terytoria Południowe|French Southern Territories;GA|Gabon|Gabon;GM|Gambia|Gambia;" +
            "GS|Georgia Południowa i Sandwich Południowy|South Georgia and the South Sandwich Islands;GH|Ghana|Ghana;GI|Gibraltar|Gibraltar;" +
            "GR|Grecja|Greece;GD|Grenada|Grenada;GL|Grenlandia|Greenland;GE|Gruzja|Georgia;GU|Guam|Guam;GG|Guernsey|Guernsey;GY|Gujana|Guyana;" +
            "GF|Gujana Francuska|French Guiana;GP|Gwadelupa|Guadeloupe;GT|Gwatemala|Guatemala;GW|Gwinea Bissau|Guinea-Bissau;" +
            "GQ|Gwinea Równikowa|Equatorial Guinea;GN|Gwinea|Guinea;HT|Haiti|Haiti;ES|Hiszpania|Spain;NL|Holandia|Netherlands;" +
            "HN|Honduras|Honduras;HK|Hongkong|Hong Kong;IN|Indie|India;ID|Indonezja|Indonesia;IQ|Irak|Iraq;IR|Iran|Iran;IE|Irlandia|Ireland;" +
            "IS|Islandia|Iceland;IL|Izrael|Israel;JM|Jamajka|Jamaica;JP|Japonia|Japan;YE|Jemen|Yemen;JE|Jersey|Jersey;JO|Jordania|Jordan;" +
            "KY|Kajmany|Cayman Islands;KH|Kambodża|Cambodia;CM|Kamerun|Cameroon;CA|Kanada|Canada;QA|Katar|Qatar;KZ|Kazachstan|Kazakhstan;" +
            "KE|Kenia|Kenya;KG|Kirgistan|Kyrgyzstan;KI|Kiribati|Kiribati;CO|Kolumbia|Colombia;KM|Komory|Comoros;CG|Kongo|Congo;" +
            "KR|Korea Południowa|Korea (Republic of);KP|Korea Północna|Korea (Democratic People's Republic of);XK|Kosowo|Kosovo;" +
            "CR|Kostaryka|Costa Rica;CU|Kuba|Cuba;KW|Kuwejt|Kuwait;LA|Laos|Lao People's Democratic Republic;LS|Lesotho|Lesotho;" +
            "LB|Liban|Lebanon;LR|Liberia|Liberia;LY|Libia|Libya;LI|Liechtenstein|Liechtenstein;LT|Litwa|Lithuania;LU|Luksemburg|Luxembourg;" +
            "LV|Łotwa|Latvia;MK|Macedonia Północna|North Macedonia;MG|Madagaskar|Madagascar;YT|Majotta|Mayotte;MO|Makau|Macao;" +
            "MW|Malawi|Malawi;MV|Malediwy|Maldives;MY|Malezja|Malaysia;ML|Mali|Mali;MT|Malta|Malta;MP|Mariany Północne|Northern Mariana Islands;" +
            "MA|Maroko|Morocco;MQ|Martynika|Martinique;MR|Mauretania|Mauritania;MU|Mauritius|Mauritius;MX|Meksyk|Mexico;" +
            "FM|Mikronezja|Micronesia;MD|Mołdawia|Moldova;MC|Monako|Monaco;MN|Mongolia|Mongolia;MS|Montserrat|Montserrat;" +
            "MZ|Mozambik|Mozambique;MM|Mjanma|Myanmar;NA|Namibia|Namibia;NR|Nauru|Nauru;NP|Nepal|Nepal;DE|Niemcy|Germany;NE|Niger|Niger;" +
            "NG|Nigeria|Nigeria;NI|Nikaragua|Nicaragua;NU|Niue|Niue;NF|Norfolk|Norfolk Island;NO|Norwegia|Norway;NC|Nowa Kaledonia|New Caledonia;" +
            "NZ|Nowa Zelandia|New Zealand;OM|Oman|Oman;PK|Pakistan|Pakistan;PW|Palau|Palau;PS|Palestyna|Palestine;PA|Panama|Panama;" +
            "PG|Papua-Nowa Gwinea|Papua New Guinea;PY|Paragwaj|Paraguay;PE|Peru|Peru;PN|Pitcairn|Pitcairn;PF|Polinezja Francuska|French Polynesia;" +
            "PL|Polska|Poland;PR|Portoryko|Puerto Rico;PT|Portugalia|Portugal;ZA|Republika Południowej Afryki|South Africa;" +
            "CF|Republika Środkowoafrykańska|Central African Republic;CV|Republika Zielonego Przylądka|Cabo Verde;RE|Reunion|Reunion;" +
            "RU|Rosja|Russian Federation;RO|Rumunia|Romania;RW|Rwanda|Rwanda;EH|Sahara Zachodnia|Western Sahara;KN|Saint Kitts i Nevis|Saint Kitts and Nevis;" +
            "LC|Saint Lucia|Saint Lucia;VC|Saint Vincent i Grenadyny|Saint Vincent and the Grenadines;BL|Saint-Barthélemy|Saint Barthelemy;" +
            "MF|Saint-Martin|Saint Martin (French part);PM|Saint-Pierre i Miquelon|Saint Pierre and Miquelon;SV|Salwador|El Salvador;" +
            "AS|Samoa Amerykańskie|American Samoa;WS|Samoa|Samoa;SM|San Marino|San Marino;SN|Senegal|Senegal;RS|Serbia|Serbia;" +
            "SC|Seszele|Seychelles;SL|Sierra Leone|Sierra Leone;SG|Singapur|Singapore;SX|Sint Maarten|Sint Maarten (Dutch part);" +
            "SK|Słowacja|Slovakia;SI|Słowenia|Slovenia;SO|Somalia|Somalia;LK|Sri Lanka|Sri Lanka;US|Stany Zjednoczone|United States of America;" +
            "SD|Sudan|Sudan;SS|Sudan Południowy|South Sudan;SR|Surinam|Suriname;SJ|Svalbard i Jan Mayen|Svalbard and Jan Mayen;SY|Syria|Syrian Arab Republic;" +
            "CH|Szwajcaria|Switzerland;SE|Szwecja|Sweden;TJ|Tadżykistan|Tajikistan;TH|Tajlandia|Thailand;TW|Tajwan|Taiwan;TZ|Tanzania|Tanzania;" +
            "TL|Timor Wschodni|Timor-Leste;TG|Togo|Togo;TK|Tokelau|Tokelau;TO|Tonga|Tonga;TT|Trynidad i Tobago|Trinidad and Tobago;" +
            "TN|Tunezja|Tunisia;TR|Turcja|Turkey;TM|Turkmenistan|Turkmenistan;TC|Turks i Caicos|Turks and Caicos Islands;TV|Tuvalu|Tuvalu;" +
            "UG|Uganda|Uganda;UA|Ukraina|Ukraine;UY|Urugwaj|Uruguay;UZ|Uzbekistan|Uzbekistan;VU|Vanuatu|Vanuatu;WF|Wallis i Futuna|Wallis and Futuna;" +
            "VA|Watykan|Holy See;VE|Wenezuela|Venezuela;HU|Węgry|Hungary;GB|Wielka Brytania|United Kingdom;VN|Wietnam|Viet Nam;IT|Włochy|Italy;" +
            "CI|Wybrzeże Kości Słoniowej|Cote d'Ivoire;BV|Wyspa Bouveta|Bouvet Island;CX|Wyspa Bożego Narodzenia|Christmas Island;" +
            "IM|Wyspa Man|Isle of Man;SH|Wyspa Świętej Heleny|Saint Helena;AX|Wyspy Alandzkie|Aland Islands;CK|Wyspy Cooka|Cook Islands;" +
            "VI|Wyspy Dziewicze Stanów Zjednoczonych|Virgin Islands (U.S.);HM|Wyspy Heard i McDonalda|Heard Island and McDonald Islands;" +
            "CC|Wyspy Kokosowe|Cocos (Keeling) Islands;MH|Wyspy Marshalla|Marshall Islands;FO|Wyspy Owcze|Faroe Islands;SB|Wyspy Salomona|Solomon Islands;" +
            "ST|Wyspy Świętego Tomasza i Książęca|Sao Tome and Principe;UM|Dalekie Wyspy Mniejsze Stanów Zjednoczonych|United States Minor Outlying Islands;" +
            "BQ|Bonaire, Sint Eustatius i Saba|Bonaire, Sint Eustatius and Saba;ZM|Zambia|Zambia;ZW|Zimbabwe|Zimbabwe;" +
            "AE|Zjednoczone Emiraty Arabskie|United Arab Emirates";

        /// <summary>
        /// Cached pairs in the same order as Dane. It stays null until the first read of Kody, and
        /// every later lookup on this instance reuses the same list.
        /// </summary>
        private List<KeyValuePair<string, string>> kody;

        /// <summary>Nazwa kraju z wiersza danych (kolumna 1 - polska, 2 - angielska).</summary>
        protected virtual int KolumnaNazwy
        {
            // Index into one row split on '|': 0 is the code, 1 the Polish name, 2 the English
            // name. It is read only while the list is built, so an override changes the names but
            // never the codes.
            get { return 1; }
        }

        /// <summary>
        /// List order follows Dane, which decides the result of every first-match lookup below.
        /// </summary>
        private List<KeyValuePair<string, string>> Kody
        {
            get
            {
                // Each ';'-separated entry must have at least KolumnaNazwy+1 fields. An empty
                // entry, such as one left by a trailing ';', would split into a single field and
                // throw IndexOutOfRangeException here. Example: "PL|Polska|Poland" splits into
                // [PL, Polska, Poland] and gives (PL, Polska) on PL and (PL, Poland) on EN.
                if (kody == null)
                    kody = Dane.Split(';').Select(x => x.Split('|'))
                        .Select(x => new KeyValuePair<string, string>(x[0], x[KolumnaNazwy])).ToList();
                return kody;
            }
        }

        /// <summary>Wszystkie kraje: kod i nazwa.</summary>
        public IEnumerable<KeyValuePair<string, string>> Wszystkie => Kody;

        /// <summary>Wpisy "KOD: nazwa" krajów, których nazwa zaczyna się od podanego tekstu.</summary>
        public string[] GetKody(string nazwa)
        {
            // Null and whitespace-only input both become "". The next check then returns an empty
            // array, because StartsWith("") would otherwise match every country.
            string n = (nazwa ?? "").Trim();
            if (n.Length == 0) return new string[0];
            // Matches by name prefix only, never by code, in table order. For example, on PL
            // "wyspy" returns every "Wyspy ..." entry, such as "FO: Wyspy Owcze".
            return Kody.Where(k => k.Value.StartsWith(n, StringComparison.CurrentCultureIgnoreCase))
                .Select(k => k.Key + ": " + k.Value).ToArray();
        }

        /// <summary>Kod kraju o podanej nazwie albo kodzie ("" gdy nieznany).</summary>
        public string GetKod(string nazwa)
        {
            string n = (nazwa ?? "").Trim();
            // An empty or whitespace-only name returns "" before any search, so it cannot
            // prefix-match the first country.
            if (n.Length == 0) return "";
            // Three passes in fixed priority: exact name, then code, then name prefix. Putting the
            // exact name first makes "Gwinea" give GN, although the prefix pass would meet "Gwinea
            // Bissau" (GW) earlier in the table.
            var k = Kody.FirstOrDefault(x => string.Equals(x.Value, n, StringComparison.CurrentCultureIgnoreCase));
            // FirstOrDefault on KeyValuePair returns the default pair, whose Key is null, so a
            // null Key means no match.
            if (k.Key != null) return k.Key;
            // The code pass runs before the prefix pass, so "ch" gives CH (Szwajcaria) rather than
            // CL, whose name "Chile" also starts with "ch".
            k = Kody.FirstOrDefault(x => string.Equals(x.Key, n, StringComparison.OrdinalIgnoreCase));
            if (k.Key != null) return k.Key;
            // Last resort: the first name in table order that starts with the text. For example,
            // "Pol" gives PL; no match gives "".
            k = Kody.FirstOrDefault(x => x.Value.StartsWith(n, StringComparison.CurrentCultureIgnoreCase));
            return k.Key ?? "";
        }

        /// <summary>Nazwa kraju o podanym kodzie ("" gdy nieznany).</summary>
        public string GetNazwa(string kod)
        {
            // The trimmed code is compared ordinally ignoring case, so " pl " finds PL. The
            // default pair's null Value becomes "". Names are never matched here.
            return Kody.FirstOrDefault(x => string.Equals(x.Key, (kod ?? "").Trim(), StringComparison.OrdinalIgnoreCase)).Value ?? "";
        }
    }

    /// <summary>Kody krajów z nazwami angielskimi.</summary>
    public class KodyPanstwEnglish : KodyPanstw
    {
        protected override int KolumnaNazwy
        {
            // Column 2 holds the English name. The static EN instance is built from this class, so
            // its lookups and names are English while the codes stay the same.
            get { return 2; }
        }
    }
}
