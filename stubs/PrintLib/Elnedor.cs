// Stand-in for the ELNEDOR.PrintLib names of the same print library (see IPL.PrintLib): the classes
// are thin subclasses of the IPL.PrintLib ones, the enums hold this namespace's spellings with the
// same values.
namespace ELNEDOR.PrintLib
{
    public enum ChildrenArrangeType
    {
        ColumnArrange = 0, FlowOverHorizontal = 0, text = 0,
        VerticalArrange = 1, RelativeCenter = 1, subBoard1x1 = 1
    }

    public enum PrintingPositionType
    {
        None = 0, PSOriginal = 0, RelativeCenter = 0, restrRelativeCenter = 0,
        PSDown = 1, NumberOfPages = 1,
        AutoY = 2
    }

    public enum SquareType
    {
        FlowVertical = 0, FlowHorizontal = 0
    }

    public class Rant : IPL.PrintLib.Rant { }

    public class PrintDoc : IPL.PrintLib.PrintDoc { }

    public class PrintSquare : IPL.PrintLib.PrintSquare
    {
        public PrintSquare() { }
        public PrintSquare(string name, params IPL.PrintLib.PrintSquare[] childrens) : base(name, childrens) { }

        /// <summary>The children, read as squares of this namespace.</summary>
        public new ChildList Childrens { get { return new ChildList(base.Childrens); } }

        public class ChildList : System.Collections.Generic.IEnumerable<PrintSquare>
        {
            private readonly System.Collections.Generic.List<IPL.PrintLib.PrintSquare> list;
            internal ChildList(System.Collections.Generic.List<IPL.PrintLib.PrintSquare> list) { this.list = list; }
            public PrintSquare this[int i] { get { return (PrintSquare)list[i]; } }
            public int Count { get { return list.Count; } }
            public void Add(IPL.PrintLib.PrintSquare ps) { list.Add(ps); }
            public void RemoveAt(int i) { list.RemoveAt(i); }
            public System.Collections.Generic.IEnumerator<PrintSquare> GetEnumerator() { foreach (IPL.PrintLib.PrintSquare ps in list) yield return (PrintSquare)ps; }
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }

        public new ChildrenArrangeType ChildrenArrange
        {
            get { return (ChildrenArrangeType)base.ChildrenArrange; }
            set { base.ChildrenArrange = (IPL.PrintLib.ChildrenArrangeType)value; }
        }

        public new PrintingPositionType PrintPosition
        {
            get { return (PrintingPositionType)base.PrintPosition; }
            set { base.PrintPosition = (IPL.PrintLib.PrintingPositionType)value; }
        }

        public new SquareType SquareType
        {
            get { return (SquareType)base.SquareType; }
            set { base.SquareType = (IPL.PrintLib.SquareType)value; }
        }
    }

    public class OnePagePS : PrintSquare
    {
        public OnePagePS() { }
        public OnePagePS(string name, params IPL.PrintLib.PrintSquare[] childrens) : base(name, childrens) { }
        internal override IPL.PrintLib.SquareKind Kind { get { return IPL.PrintLib.SquareKind.Page; } }
    }

    public class AutoYPS : PrintSquare
    {
        public AutoYPS() { }
        public AutoYPS(string name, params IPL.PrintLib.PrintSquare[] childrens) : base(name, childrens) { }
        internal override IPL.PrintLib.SquareKind Kind { get { return IPL.PrintLib.SquareKind.AutoY; } }
    }

    public class TableDataPS : PrintSquare
    {
        public TableDataPS() { }
        public TableDataPS(string name, params IPL.PrintLib.PrintSquare[] childrens) : base(name, childrens) { }
        internal override IPL.PrintLib.SquareKind Kind { get { return IPL.PrintLib.SquareKind.Table; } }
        public IPL.PrintLib.PrintSquare RowSzablon { get { return rowSzablon; } set { rowSzablon = value; } }
    }
}
