namespace FENLETEC.Classes.GiiF.TrNotarialna2
{
    /// <summary>Transakcja notarialna karty drugiej wersji (GIIF2): te same dane co GiiF.TrNotarialna.TrNotarialna.</summary>
    public class TrNotarialna : GiiF.TrNotarialna.TrNotarialna
    {
        public override RodzajKartyTransakcji Rodzaj => RodzajKartyTransakcji.NotarialnaNot2_2;
    }

    /// <summary>Raport transakcji notarialnych drugiej wersji, sprawdzany schematem transakcja_notarialna2.</summary>
    public class TrNotXml : GiiF.TrNotarialna.TrNotXml
    {
        public TrNotXml()
        {
            XsdSchema = Classes.Properties.Resources.Text("transakcja_notarialna2");
        }
    }
}
