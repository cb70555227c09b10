using System;
using System.ComponentModel;
using System.Xml;

namespace FENLETEC.Repertorium.MFTest
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "https://bramka.e-deklaracje.mf.gov.pl/xsd")]
    public class sendDocument : object, System.ComponentModel.INotifyPropertyChanged
    {
        private byte[] documentField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary", Order = 0)]
        public byte[] document
        {
            get
            {
                return this.documentField;
            }
            set
            {
                this.documentField = value;
                this.RaisePropertyChanged("document");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public sendDocument()
        {
        }
    }
}
