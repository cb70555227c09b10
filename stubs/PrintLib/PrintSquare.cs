// Stand-in for the squares of the IPL.PrintLib print library (a third-party print-layout library no
// registry serves): a page is a tree of squares with text, frames and sizes, laid out by PrintDoc.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace IPL.PrintLib
{
    internal enum SquareKind { Plain, Page, AutoY, Table, AB }

    /// <summary>Frame line widths of a square's four edges; 0 draws no line.</summary>
    public class Rant
    {
        public float Left, Top, Right, Bottom;
    }

    /// <summary>
    /// One rectangle of a printout: its text, frame and size, and its children, placed side by side
    /// or one under another.
    /// </summary>
    public class PrintSquare : ICloneable
    {
        public static Font DefaultFont = new Font("Arial", 8F);

        public string Name;
        public string Text = "";
        public List<PrintSquare> Childrens;
        public Font Font = DefaultFont;
        public Color FontKolor = Color.Black;
        public Rant Frame = new Rant();
        public Color FrameColor = Color.Black;
        public StringFormat TextFormat = new StringFormat();
        public float Width, Height, PercentWidth, PercentHeight;
        public SizeType WidthSizeType = SizeType.AutoSize;
        public SizeType HeightSizeType = SizeType.AutoSize;
        public ChildrenArrangeType ChildrenArrange;
        public PrintingPositionType PrintPosition;
        public SquareType SquareType;

        /// <summary>Margins of a page square (OnePagePS, ABPagePS) from the paper's edges; null takes the document's.</summary>
        public Margins PageMargins;
        // Held here for the tables of both namespaces.
        internal PrintSquare rowSzablon;
        internal virtual SquareKind Kind { get { return SquareKind.Plain; } }

        public PrintSquare() : this("PrintSquare") { }
        public PrintSquare(string name, params PrintSquare[] childrens)
        {
            Name = name;
            Childrens = new List<PrintSquare>(childrens ?? new PrintSquare[0]);
        }

        public float percentWidth { get { return PercentWidth; } set { PercentWidth = value; } }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        public StringAlignment TextAligment
        {
            get { return TextFormat.Alignment; }
            set { TextFormat.Alignment = value; }
        }

        public StringAlignment LineAligment
        {
            get { return TextFormat.LineAlignment; }
            set { TextFormat.LineAlignment = value; }
        }

        /// <summary>Deep copy: children, frame, text format and row template are copied too.</summary>
        public virtual object Clone()
        {
            PrintSquare c = (PrintSquare)MemberwiseClone();
            c.Childrens = new List<PrintSquare>();
            foreach (PrintSquare ch in Childrens) c.Childrens.Add((PrintSquare)ch.Clone());
            c.Frame = new Rant { Left = Frame.Left, Top = Frame.Top, Right = Frame.Right, Bottom = Frame.Bottom };
            c.TextFormat = (StringFormat)TextFormat.Clone();
            if (rowSzablon != null) c.rowSzablon = (PrintSquare)rowSzablon.Clone();
            if (PageMargins != null) c.PageMargins = (Margins)PageMargins.Clone();
            return c;
        }

        /// <summary>This square, then its whole subtree (the A and B pages of an ABPagePS too).</summary>
        internal IEnumerable<PrintSquare> Walk()
        {
            yield return this;
            ABPagePS ab = this as ABPagePS;
            List<PrintSquare> kids = new List<PrintSquare>(Childrens);
            if (ab != null) { kids.Add(ab.PageA); kids.Add(ab.PageB); }
            foreach (PrintSquare ch in kids)
                if (ch != null)
                    foreach (PrintSquare d in ch.Walk()) yield return d;
        }
    }

    /// <summary>A page: its children fill the page inside its margins.</summary>
    public class OnePagePS : PrintSquare
    {
        public OnePagePS() { }
        public OnePagePS(string name, params PrintSquare[] childrens) : base(name, childrens) { }
        internal override SquareKind Kind { get { return SquareKind.Page; } }
    }

    /// <summary>
    /// The flowing body of a page: it takes the height the page leaves, and its rows (a table's
    /// bound rows count one by one) run on over as many pages as they need.
    /// </summary>
    public class AutoYPS : PrintSquare
    {
        public AutoYPS() { }
        public AutoYPS(string name, params PrintSquare[] childrens) : base(name, childrens) { }
        internal override SquareKind Kind { get { return SquareKind.AutoY; } }
    }

    /// <summary>A table: PrintDoc.BindTable / BindList fill its children with copies of RowSzablon.</summary>
    public class TableDataPS : PrintSquare
    {
        public TableDataPS() { }
        public TableDataPS(string name, params PrintSquare[] childrens) : base(name, childrens) { }
        internal override SquareKind Kind { get { return SquareKind.Table; } }
        public PrintSquare RowSzablon { get { return rowSzablon; } set { rowSzablon = value; } }
    }

    /// <summary>
    /// A pair of facing pages: each sheet prints page A, then page B; row i of B's body stands
    /// level with row i of A's body.
    /// </summary>
    public class ABPagePS : OnePagePS
    {
        public PrintSquare PageA, PageB;
        internal override SquareKind Kind { get { return SquareKind.AB; } }

        public override object Clone()
        {
            ABPagePS c = (ABPagePS)base.Clone();
            if (PageA != null) c.PageA = (PrintSquare)PageA.Clone();
            if (PageB != null) c.PageB = (PrintSquare)PageB.Clone();
            return c;
        }
    }
}
