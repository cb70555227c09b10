// Stand-in for the Office core types Word documents use (Microsoft.Office.Core): custom XML parts,
// document properties and the command bars. Parts and properties are held in memory with the
// document; the command bars hold no built-in Office controls, so FindControls finds none and
// ExecuteMso reports the command to whoever listens (a host may show its own dialog for it).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

namespace Microsoft.Office.Core
{
    public enum MsoDocProperties { msoPropertyTypeString = 4 }

    public enum MsoControlType { msoControlButton = 1 }

    public class CustomXMLPart
    {
        private readonly CustomXMLParts owner;

        internal CustomXMLPart(CustomXMLParts owner, string xml)
        {
            this.owner = owner;
            Id = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            LoadXML(xml);
        }

        public string Id { get; internal set; }
        public string XML { get; private set; }

        /// <summary>Replaces the part's XML; text that is not well-formed XML is refused.</summary>
        public bool LoadXML(string bstrXML)
        {
            new XmlDocument().LoadXml(bstrXML);
            XML = bstrXML;
            return true;
        }

        public void Delete() { owner.items.Remove(this); }
    }

    public class CustomXMLParts
    {
        internal readonly List<CustomXMLPart> items = new List<CustomXMLPart>();

        public CustomXMLPart Add(string XML = null, object SchemaCollection = null)
        {
            var p = new CustomXMLPart(this, XML ?? "<root/>");
            items.Add(p);
            return p;
        }

        /// <summary>The part with the id, or null when there is none.</summary>
        public CustomXMLPart SelectByID(string Id) { return items.FirstOrDefault(p => p.Id == Id); }
    }

    public class DocumentProperty
    {
        private readonly DocumentProperties owner;

        internal DocumentProperty(DocumentProperties owner, string name, object value)
        {
            this.owner = owner;
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public dynamic Value { get; set; }
        public void Delete() { owner.items.Remove(this); }
    }

    public class DocumentProperties
    {
        internal readonly List<DocumentProperty> items = new List<DocumentProperty>();

        /// <summary>By name or 1-based number; a missing one throws as Office does.</summary>
        public DocumentProperty this[object Index]
        {
            get
            {
                DocumentProperty p = Index is int i ? (i >= 1 && i <= items.Count ? items[i - 1] : null)
                    : items.FirstOrDefault(x => string.Equals(x.Name, Convert.ToString(Index), StringComparison.OrdinalIgnoreCase));
                if (p == null) throw new ArgumentException("Invalid property name.", nameof(Index));
                return p;
            }
        }

        public DocumentProperty Add(string Name, bool LinkToContent, object Type = null, object Value = null, object LinkSource = null)
        {
            var p = new DocumentProperty(this, Name, Value);
            items.Add(p);
            return p;
        }
    }

    public class CommandBarControl
    {
        public void Execute() { }
    }

    public class CommandBarControls : List<CommandBarControl>
    {
        public new CommandBarControl this[int Index] { get { return base[Index - 1]; } }
    }

    public class CommandBars
    {
        /// <summary>Raised by ExecuteMso with the name of the built-in command asked for.</summary>
        public event Action<string> MsoExecuted;

        public CommandBarControls FindControls(object Type = null, object Id = null, object Tag = null, object Visible = null)
        {
            return new CommandBarControls();
        }

        public void ExecuteMso(string idMso)
        {
            if (MsoExecuted == null) throw new COMException("The command " + idMso + " is not available.");
            MsoExecuted(idMso);
        }
    }
}
