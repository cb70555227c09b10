// Stand-in for the NRtfTree library (Net.Sgoliver.NRtfTree): an RTF document read into a tree
// of groups, keywords, control symbols and text, and written back as RTF. Only the members the
// program's LORRORIX reports call.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Net.Sgoliver.NRtfTree.Util { internal class NamespaceDeclaration { } }

namespace Net.Sgoliver.NRtfTree.Core
{
    public enum RtfNodeType { Root, Keyword, Control, Text, Group, None }

    public class RtfNodeCollection : List<RtfTreeNode>
    {
        readonly RtfTreeNode wlasciciel;
        public RtfNodeCollection() { }
        internal RtfNodeCollection(RtfTreeNode wlasciciel) { this.wlasciciel = wlasciciel; }
        public new void Add(RtfTreeNode n)
        {
            if (wlasciciel != null) n.Parent = wlasciciel;
            base.Add(n);
        }
    }

    public class RtfTreeNode
    {
        public RtfNodeType NodeType { get; }
        public string NodeKey { get; set; } = "";
        public bool HasParameter { get; set; }
        public int Parameter { get; set; }
        public RtfTreeNode Parent { get; internal set; }
        public RtfNodeCollection ChildNodes { get; }

        public RtfTreeNode(RtfNodeType type) { NodeType = type; ChildNodes = new RtfNodeCollection(this); }

        public RtfTreeNode(RtfNodeType type, string key, bool hasParameter, int parameter) : this(type)
        {
            NodeKey = key; HasParameter = hasParameter; Parameter = parameter;
        }

        public RtfTreeNode FirstChild => ChildNodes.Count > 0 ? ChildNodes[0] : null;

        /// <summary>The node's place among its parent's children (-1 without a parent).</summary>
        public int Index => Parent == null ? -1 : Parent.ChildNodes.IndexOf(this);

        /// <summary>The direct children that are the keyword.</summary>
        public RtfNodeCollection SelectChildNodes(string keyword)
        {
            var wynik = new RtfNodeCollection();
            foreach (RtfTreeNode n in ChildNodes)
                if (n.NodeType == RtfNodeType.Keyword && n.NodeKey == keyword)
                    wynik.Add(n);
            return wynik;
        }

        public RtfTreeNode CloneNode(bool deep)
        {
            var n = new RtfTreeNode(NodeType, NodeKey, HasParameter, Parameter);
            if (deep)
                foreach (RtfTreeNode c in ChildNodes)
                    n.ChildNodes.Add(c.CloneNode(true));
            return n;
        }

        internal void Write(StringBuilder sb)
        {
            switch (NodeType)
            {
                case RtfNodeType.Root:
                    foreach (RtfTreeNode c in ChildNodes) c.Write(sb);
                    break;
                case RtfNodeType.Group:
                    sb.Append('{');
                    foreach (RtfTreeNode c in ChildNodes) c.Write(sb);
                    sb.Append('}');
                    break;
                case RtfNodeType.Keyword:
                    sb.Append('\\').Append(NodeKey);
                    if (HasParameter) sb.Append(Parameter);
                    sb.Append(' ');
                    break;
                case RtfNodeType.Control:
                    sb.Append('\\').Append(NodeKey);
                    if (NodeKey == "'") sb.Append(Parameter.ToString("x2"));
                    break;
                case RtfNodeType.Text:
                    foreach (char ch in NodeKey)
                    {
                        if (ch == '{' || ch == '}' || ch == '\\') sb.Append('\\');
                        sb.Append(ch);
                    }
                    break;
            }
        }
    }

    public class RtfTree
    {
        public RtfTreeNode RootNode { get; private set; } = new RtfTreeNode(RtfNodeType.Root);

        /// <summary>The document's outer group.</summary>
        public RtfTreeNode MainGroup => RootNode.FirstChild;

        public string Rtf
        {
            get
            {
                var sb = new StringBuilder();
                RootNode.Write(sb);
                return sb.ToString();
            }
        }

        public int LoadRtfFile(string path)
        {
            LoadRtfText(File.ReadAllText(path, Encoding.Default));
            return 0;
        }

        public int LoadRtfText(string text)
        {
            RootNode = new RtfTreeNode(RtfNodeType.Root);
            var stos = new Stack<RtfTreeNode>();
            RtfTreeNode biezacy = RootNode;
            var tekst = new StringBuilder();
            void Tekst()
            {
                if (tekst.Length == 0) return;
                biezacy.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Text, tekst.ToString(), false, 0));
                tekst.Clear();
            }
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '{')
                {
                    Tekst();
                    var g = new RtfTreeNode(RtfNodeType.Group);
                    biezacy.ChildNodes.Add(g);
                    stos.Push(biezacy);
                    biezacy = g;
                }
                else if (c == '}')
                {
                    Tekst();
                    // A stray closing brace is skipped here, an unclosed group simply stays open
                    // to the end, and 0 is still returned; NRtfTree reports text it cannot load
                    // with -1.
                    if (stos.Count > 0) biezacy = stos.Pop();
                }
                else if (c == '\\' && i + 1 < text.Length)
                {
                    char n = text[i + 1];
                    if (char.IsLetter(n))
                    {
                        Tekst();
                        int j = i + 1;
                        while (j < text.Length && char.IsLetter(text[j])) j++;
                        string key = text.Substring(i + 1, j - i - 1);
                        int k = j;
                        if (k < text.Length && (text[k] == '-' || char.IsDigit(text[k]))) { k++; while (k < text.Length && char.IsDigit(text[k])) k++; }
                        bool hasParam = k > j;
                        int param = hasParam ? int.Parse(text.Substring(j, k - j)) : 0;
                        if (k < text.Length && text[k] == ' ') k++;
                        biezacy.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Keyword, key, hasParam, param));
                        i = k - 1;
                    }
                    else if (n == '{' || n == '}' || n == '\\')
                    {
                        tekst.Append(n);
                        i++;
                    }
                    else if (n == '\'' && i + 3 < text.Length)
                    {
                        Tekst();
                        biezacy.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Control, "'", true, System.Convert.ToInt32(text.Substring(i + 2, 2), 16)));
                        i += 3;
                    }
                    else
                    {
                        Tekst();
                        biezacy.ChildNodes.Add(new RtfTreeNode(RtfNodeType.Control, n.ToString(), false, 0));
                        i++;
                    }
                }
                else if (c != '\r' && c != '\n')
                    tekst.Append(c);
            }
            Tekst();
            return 0;
        }
    }
}
