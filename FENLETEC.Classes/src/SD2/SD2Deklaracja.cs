using System;
using System.IO;
using System.ComponentModel;
using System.Xml.Serialization;
namespace FENLETEC.Classes.SD2
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.34230")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/01/22/3132/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2016/01/22/3132/", IsNullable = false)]
    public class Deklaracja
    {
        #region "Generated Class"

        private TNaglowek naglowekField;
        private DeklaracjaPodmiot1 podmiot1Field;
        private PozycjeSzczegolowe pozycjeSzczegoloweField;
        private DeklaracjaOswiadczenie oswiadczenieField;
        private DeklaracjaZalaczniki zalacznikiField;

        public Deklaracja()
        {
            this.zalacznikiField = new DeklaracjaZalaczniki();
            this.pozycjeSzczegoloweField = new PozycjeSzczegolowe();
            this.podmiot1Field = new DeklaracjaPodmiot1();
            this.naglowekField = new TNaglowek();
        }
        [XmlElement(Order = 0)]
        public TNaglowek Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        [XmlElement(Order = 1)]
        public DeklaracjaPodmiot1 Podmiot1
        {
            get
            {
                return this.podmiot1Field;
            }
            set
            {
                this.podmiot1Field = value;
            }
        }

        [XmlElement(Order = 2)]
        public PozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }

        [XmlElement(Order = 3)]
        public DeklaracjaOswiadczenie Oswiadczenie
        {
            get
            {
                return this.oswiadczenieField;
            }
            set
            {
                this.oswiadczenieField = value;
            }
        }

        [XmlElement(Order = 4)]
        public DeklaracjaZalaczniki Zalaczniki
        {
            get
            {
                return this.zalacznikiField;
            }
            set
            {
                this.zalacznikiField = value;
            }
        }


        private static System.Xml.Serialization.XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(Deklaracja));
                }
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                Serializer.Serialize(memoryStream, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }

        public static bool Deserialize(string xml, out Deklaracja obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string xml, out Deklaracja obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }

        public static Deklaracja Deserialize(string xml)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(xml);
                return ((Deklaracja)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out Deklaracja obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out Deklaracja obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static Deklaracja LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }

        public virtual Deklaracja Clone()
        {
            return ((Deklaracja)(this.MemberwiseClone()));
        }
        #endregion
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.34230")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/01/22/3132/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2016/01/22/3132/", IsNullable = true)]
    public class TNaglowek
    {
        #region generated class
        private TNaglowekKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        private TNaglowekCelZlozenia celZlozeniaField;

        private TNaglowekOkresOd okresOdField;

        private TNaglowekOkresDo okresDoField;

        private TKodUS kodUrzeduField;

        public TNaglowek()
        {
            this.okresDoField = new TNaglowekOkresDo();
            this.okresOdField = new TNaglowekOkresOd();
            this.celZlozeniaField = new TNaglowekCelZlozenia();
            this.kodFormularzaField = new TNaglowekKodFormularza();
        }
        [XmlElement(Order = 0)]
        public TNaglowekKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        [XmlElement(Order = 1)]
        public sbyte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }

        [XmlElement(Order = 2)]
        public TNaglowekCelZlozenia CelZlozenia
        {
            get
            {
                return this.celZlozeniaField;
            }
            set
            {
                this.celZlozeniaField = value;
            }
        }

        [XmlElement(Order = 3)]
        public TNaglowekOkresOd OkresOd
        {
            get
            {
                return this.okresOdField;
            }
            set
            {
                this.okresOdField = value;
            }
        }

        [XmlElement(Order = 4)]
        public TNaglowekOkresDo OkresDo
        {
            get
            {
                return this.okresDoField;
            }
            set
            {
                this.okresDoField = value;
            }
        }

        [XmlElement(Order = 5)]
        public TKodUS KodUrzedu
        {
            get
            {
                return this.kodUrzeduField;
            }
            set
            {
                this.kodUrzeduField = value;
            }
        }


        private static System.Xml.Serialization.XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(TNaglowek));
                }
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                Serializer.Serialize(memoryStream, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }

        public static bool Deserialize(string xml, out TNaglowek obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string xml, out TNaglowek obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }

        public static TNaglowek Deserialize(string xml)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(xml);
                return ((TNaglowek)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out TNaglowek obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out TNaglowek obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static TNaglowek LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }

        public virtual TNaglowek Clone()
        {
            return ((TNaglowek)(this.MemberwiseClone()));
        }
        #endregion
    }
}
