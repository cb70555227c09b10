// Stand-in for the enums of the IPL.PrintLib print library (a third-party print-layout library no
// registry serves). Each spelling the project's files use is an alias of one value.
namespace IPL.PrintLib
{
    /// <summary>How a square places its children: side by side (0) or one under another (1).</summary>
    public enum ChildrenArrangeType
    {
        Horizontal = 0, Horizontally = 0, None = 0, Descending = 0,
        Vertical = 1, Vertically = 1, OneUnderAnother = 1, AnyDescending = 1
    }

    /// <summary>
    /// Where a square lands in its parent: in the flow (0), at the parent's bottom like a page
    /// footer (1), or in the flow but kept on one page with the square after it (2).
    /// </summary>
    public enum PrintingPositionType
    {
        None = 0, Static = 0, NormalFlow = 0, Absolute = 0, Undefined = 0,
        Bottom = 1, Bellow = 1, BottomCenter = 1, FooterRight = 1, YBottomAlignFromFrameBottom = 1,
        AutoY = 2
    }

    /// <summary>Positions of a document's base parts, with the values of PrintingPositionType.</summary>
    public enum DocBasePrintingPositionsType
    {
        Footer = 1
    }

    /// <summary>Kind of a square's content; HTML marks rows the callers tell apart (printed as plain text).</summary>
    public enum SquareType
    {
        FlowVertical = 0, FlowHorizontal = 0,
        HTML = 1
    }

    /// <summary>Which edge of the sheet is bound: its margin is mirrored on the back pages.</summary>
    public enum BindType
    {
        None, Left, Right
    }
}
