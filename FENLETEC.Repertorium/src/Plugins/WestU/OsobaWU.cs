/*
 * Holds a person's identity fields, all strings defaulting to empty, and derives from ID_Type and
 * ID_Number the document code and number exposed under the Giif prefix.
 */
using System;

namespace FENLETEC.Repertorium.Plugins.WestU
{
    public class OsobaWU
    {

        public string GiifRodzajDokumentuKod
        {

            get
            {
                // Matching trims ID_Type and ignores case, so " passport " gives "PA"; any type
                // not listed, including an empty one, falls back to "IN".
                if (ID_Type.Trim().ToUpper() == "Other Government ID (with photo)".ToUpper()) return "DO";
                if (ID_Type.Trim().ToUpper() == "Passport".ToUpper()) return "PA";

                return "IN";
            }
        }

        public string GiifDokumentNr
        {
            get
            {
                return ID_Number.Trim();
            }
        }

        public string AccountNo { get; set; } = "";
        public string Name { get; set; } = "";
        public string First_Name__c { get; set; } = "";
        public string Last_Name__c { get; set; } = "";
        public DateTime Date_of_Birth__c = DateTime.MinValue;
        public string Country_of_Birth__c { get; set; } = "";
        public string ID_Type { get; set; } = "";
        public string ID_Number { get; set; } = "";
        public string Personal_Identification_Number__c { get; set; } = "";
    }
}
