/*
 * Models one imported transaction row and the groups it joins. TransakcjaWU holds the raw fields,
 * its Osoba and an AnalizaTData, and JoinedWU is a list of linked transactions whose EUR values it
 * sums. The methods build an import identifier from the confirmation and line numbers and pick a
 * type and GIIF codes from the confirmation-number prefix or a company name. They also convert
 * Amount2 to EUR at rates for the day before BookingDate, and mark the row as imported when a
 * stored record has the same identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using FENLETEC.Classes;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;
using DevExpress.Xpo;
using FENLETEC.Classes.CSV;
using System.Xml.Serialization;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace FENLETEC.Repertorium.Plugins.WestU
{
    #region JOINED

    public class JoinedWU : List<TransakcjaWU>
    {
        /// <summary>
        /// Sums each member's Analiza.WartEUR, giving 0 for an empty list.
        /// </summary>
        public double SumEUR { get => this.Sum(x => x.Analiza.WartEUR); }

        public int IdPowiazania { get; set; }
    }
    #endregion

    #region Transakcja
    public class TransakcjaWU : ICloneable
    {
        public double Amount2 { get; set; }

        public TransakcjaWU FromWU { get; set; }
        public string ConfirmationNumber3 { get; set; } = "";
        public string PaymentMethod2 { get; set; } = "";
        public string CustomerName2 { get; set; } = "";
        public string AccountNo3 { get; set; } = "";
        public string CustomerCountryCode2 { get; set; } = "";
        public string CustomerPostalCode2 { get; set; } = "";

        public string CustomerCity2 { get; set; } = "";
        public string ClientStreetAddress2 { get; set; } = "";
        public string CompanyTaxID1 { get; set; } = "";

        public string Direction2 { get; set; } = "";
        public string LineItemNo2 { get; set; } = "";
        
        public string Currency2 { get; set; } = "";

        public DateTime BookingDate { get; set; } = DateTime.MinValue;

        public DateTime SettlementDate2 { get; set; } = DateTime.MinValue;

        public string Reference1 { get; set; } = "";

        public string Name2 { get; set; } = "";
        public string CountryCode3 { get; set; } = "";

        public string PostalCode2 { get; set; } = "";

        public string City2 { get; set; } = "";

        public string StreetAddress2 { get; set; } = "";

        public string BankName2 { get; set; } = "";

        public string DomesticRoutingCode2 { get; set; } = "";

        public string BankAccountNumber2 { get; set; } = "";

        public string AU_FirstName { get; set; } = "";
        public string AU_LastName { get; set; } = "";
        public string AU_Email { get; set; } = "";
        public string AU_Status { get; set; } = "";
        public string AU_Gender { get; set; } = "";
        public string AU_Title { get; set; } = "";
        /// <summary>
        /// Builds "confirmation/line/nr", using "0" when there is no line number.
        /// ConfirmationNumber3 "A1" with no line item and nr 1 gives "A1/0/1".
        /// </summary>
        public string CreateIdTr(int nr = 1) 
        {
            return ConfirmationNumber3 + "/" + (LineItemNo2.Length > 0 ? LineItemNo2 : "0") + "/"+nr.ToString();
        }

        /// <summary>
        /// Takes only the counter from last and pairs it with this row's own numbers, so "X/0/4"
        /// yields this row's identifier with counter 5. Input without exactly three slash-separated
        /// parts gives "0/0/0", and an unreadable counter restarts at 1.
        /// </summary>
        public string CreateIdTrNext(string last)
        {
            string[] tab = last.Split('/');
            if (tab.Length != 3)
                return "0/0/0";

            int inr = 0;
            int.TryParse(tab[2], out inr);
            inr++;

            return CreateIdTr(inr);
        }

        public OsobaWU Osoba { get; set; } = new OsobaWU();

        public AnalizaTData Analiza { get; set; } = new AnalizaTData();

        public JoinedWU Joined { get; internal set; } = new JoinedWU();

        public double JoinedSumEUR { get => Joined.SumEUR; }

        public double JoinedIdPowiazania { get => Joined.IdPowiazania; }

        /// <summary>
        /// Returns the first TrWUType, in the order Enum.GetValues lists them, whose name the id
        /// starts with. When one name is a prefix of another, the one listed first wins. Matching
        /// is case-sensitive, and a null id throws.
        /// </summary>
        static public TrWUType WUType( string id)
        {
            var trVal = Enum.GetValues(typeof(TrWUType));
            foreach(var itr in trVal)
            {
                if (id.IndexOf(itr.ToString()) == 0)
                    return (TrWUType)itr;
            }

            return TrWUType.Unknown;
        }
        public TrWUType WUType()
        {
            return WUType(ConfirmationNumber3);
        }

        /// <summary>
        /// True when Direction2, trimmed and upper-cased, equals INCOMING.
        /// </summary>
        public bool GiifIncomming { get => Direction2.Trim().ToUpper() == "InComing".ToUpper(); }

        public string GiifRodzajTransakcjiKod {
            get
            {
                // Prefixes are tested on the trimmed, upper-cased confirmation number. When none
                // matches, the result is an empty string.
                string id = ConfirmationNumber3.Trim().ToUpper();  // 95 waluty
                if (id.IndexOf("WCP") == 0 )
                    return "95";
                else if(id.IndexOf("WFS") == 0 )
                    return "95";
                else if(id.IndexOf("WNTR") == 0 )
                    return "63";
                else if (id.IndexOf("WOTR") == 0)
                    return "63";
                else if (id.IndexOf("WTR") == 0)
                    return "63";

                return "";
            }
        }

        /// <summary>
        /// The name is trimmed, stripped of accents, upper-cased and cleared of spaces, then tested
        /// against the groups below in order, with the first hit deciding. "Nowa Sp. z o.o."
        /// becomes NOWASP.ZO.O., which holds SP.ZO.O and gets "09". A name matching nothing gets
        /// "02".
        /// </summary>
        static public string GiifFormaOrganizacyjnaKod(string name)
        {
            string ucase = name.Trim().RemoveAccent().ToUpper().Replace(" ","");

            if (ucase.HasAnyString("SP.K", "KOMANDYTOWA"))
                return "07";

            if (ucase.HasAnyString("SP.ZO.O", "SP.ZO", "SPZOO", "SPOLKAZO.O"))
                return "09";

            if (ucase.HasAnyString("S.A"))
                return "11";

            if (ucase.HasAnyString("SP.JAWNA", "SPJAWNA", "SPOLKAJAWNA", "SP.J", "S.J"))
                return "05";

            if (ucase.HasAnyString("PARTNER", "SP.P"))
                return "06";

            if (ucase.HasAnyString("SPOLKACYWILNA", "S.C"))
                return "04";

            return "02";
        }

        /// <summary>
        /// For example, 100 USD at a USD rate of 4.0 and an EUR rate of 4.5 gives 400 / 4.5 ≈
        /// 88.89. Both rates are looked up for the day before BookingDate. A missing rate, or an
        /// amount that is not positive, leaves WartEUR at 0.
        /// </summary>
        public void CalcEUR()
        {
			double val = 0, vCurr = 0;
            if (Currency2 != "PLN")
            {
                double kurs;
                kurs = XPKurs_euro.FindCurrValueNotEmpty(BookingDate.AddDays(-1), Currency2);

                if (kurs > 0 && Amount2 > 0)
                    val = Amount2 * kurs;
            }
            else
                val = Amount2;
                        
            vCurr = XPKurs_euro.FindCurrValueNotEmpty(BookingDate.AddDays(-1), "EUR");
            if (vCurr > 0 && val > 0)
                Analiza.WartEUR = val / vCurr;
            else
                Analiza.WartEUR = 0;
        }

        /// <summary>
        /// Only the identifier with counter 1 is looked up. A match with Oid above 0 sets
        /// Zaimportowana; otherwise the status stays as it was.
        /// </summary>
        public void FindImported()
        {
            var tr = XPGiifTransakcja.FindByIdentyfikator(CreateIdTr(), null);
            if (tr != null && tr.Oid > 0 )
                Analiza.Status = StatusImportuTr.Zaimportowana;
        }

        /// <summary>
        /// Analiza is cloned separately, so the copy's status and logs change independently of the
        /// original. Osoba, Joined and FromWU remain shared between the copy and the original.
        /// </summary>
        public object Clone()
        {
            TransakcjaWU ret = this.MemberwiseClone() as TransakcjaWU;
            ret.Analiza = Analiza.Clone<AnalizaTData>();
            return ret;
        }

        #endregion
    }
}
