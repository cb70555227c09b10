using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Wspólne pióro, pędzel, czcionka i wyrównania tekstu wydruków zestawień (BalanceSheet).
    /// </summary>
    public static class GraphicObjects
    {
        public static Font Font;
        public static Brush Brush;
        public static Pen Pen;
        public static StringFormat TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight;

        static GraphicObjects()
        {
            Initialize();
        }

        public static void Initialize()
        {
            Font = new Font("Arial", 7F);
            Brush = Brushes.Black;
            Pen = new Pen(Color.Black, 1F);
            TopLeft = Format(StringAlignment.Near, StringAlignment.Near);
            TopCenter = Format(StringAlignment.Center, StringAlignment.Near);
            TopRight = Format(StringAlignment.Far, StringAlignment.Near);
            MiddleLeft = Format(StringAlignment.Near, StringAlignment.Center);
            MiddleCenter = Format(StringAlignment.Center, StringAlignment.Center);
            MiddleRight = Format(StringAlignment.Far, StringAlignment.Center);
        }

        private static StringFormat Format(StringAlignment a, StringAlignment l)
        {
            return new StringFormat { Alignment = a, LineAlignment = l };
        }
    }

    /// <summary>Wynik wydruku jednej pozycji na stronie.</summary>
    public class PrintData
    {
        /// <summary>Zajęte miejsce; wysokość przesuwa następną pozycję w dół.</summary>
        public SizeF PrintedSize;
        /// <summary>Pozycja wydrukowana cała (false: drukuje się od nowa na następnej stronie).</summary>
        public bool IsWhole = true;
        /// <summary>Po tej pozycji zaczyna się nowa strona.</summary>
        public bool NewPage;
    }

    /// <summary>Pozycja (wiersz) zestawienia; szerokości kolumn nadaje nagłówek arkusza.</summary>
    public abstract class Content
    {
        protected List<int> widths = new List<int>();
        /// <summary>Dla każdej kolumny: true - lewa strona arkusza dwustronicowego.</summary>
        protected List<bool> odds = new List<bool>();
        /// <summary>Pozycja już raz przeniesiona na nową stronę, bo się nie mieściła.</summary>
        protected bool moved;
        /// <summary>false: pozycja tylko się mierzy (strona poza zakresem wydruku).</summary>
        public bool Drukuj = true;

        public List<int> Widths
        {
            get { return widths; }
            set { widths = value; }
        }

        public abstract PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd);

        public abstract SizeF GetPrintSize(Graphics g, int height);

        internal void SetColumns(List<HeaderColumnData> columns)
        {
            widths = new List<int>();
            odds = new List<bool>();
            foreach (HeaderColumnData c in columns)
            {
                widths.Add(c.Size.Width);
                odds.Add(c.Odd);
            }
        }

        internal virtual void ClearPrinted()
        {
            moved = false;
        }
    }

    /// <summary>Jedna komórka wiersza tekstowego.</summary>
    public class StringContentData
    {
        public string Text = "";
        public StringFormat Format = GraphicObjects.TopLeft;
        /// <summary>Czy komórka ma ramkę.</summary>
        public bool Frame = true;

        public StringContentData() { }

        /// <summary>Pusta komórka; empty = true: bez ramki (np. przed napisem "Razem").</summary>
        public StringContentData(bool empty)
        {
            Frame = !empty;
        }

        public StringContentData(string text)
        {
            Text = text ?? "";
        }

        public StringContentData(string text, StringFormat format) : this(text)
        {
            Format = format;
        }

        public StringContentData(string text, StringFormat format, bool frame) : this(text, format)
        {
            Frame = frame;
        }
    }

    /// <summary>Wiersz z komórek tekstowych strings[0..n] w kolejnych kolumnach nagłówka.</summary>
    public class StringContent : Content
    {
        protected SortedDictionary<int, StringContentData> strings = new SortedDictionary<int, StringContentData>();

        private const float Pad = 2F;

        private int Width(int i)
        {
            if (i >= widths.Count) return 0;
            // Pozycja z jedną komórką (podsumowanie) zajmuje cały wiersz swojej strony.
            if (strings.Count == 1 && widths.Count > 1)
            {
                int w = 0;
                foreach (int n in widths) w += n;
                return w;
            }
            return widths[i];
        }

        public override SizeF GetPrintSize(Graphics g, int height)
        {
            float h = GraphicObjects.Font.GetHeight(g);
            foreach (KeyValuePair<int, StringContentData> s in strings)
            {
                int w = Width(s.Key);
                if (w <= 0 || s.Value.Text.Length == 0) continue;
                SizeF size = g.MeasureString(s.Value.Text, GraphicObjects.Font, Math.Max(1, w - (int)(2 * Pad)), s.Value.Format);
                h = Math.Max(h, size.Height);
            }
            return new SizeF(0F, h + 2 * Pad);
        }

        public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
        {
            PrintData pd = new PrintData();
            float h = GetPrintSize(g, height).Height;
            if (h > height && !moved)
            {
                // Nie mieści się: cały wiersz idzie na następną stronę (raz; dłuższy od strony drukuje się ucięty).
                moved = true;
                pd.IsWhole = false;
                pd.NewPage = true;
                return pd;
            }
            h = Math.Min(h, height);
            pd.PrintedSize = new SizeF(width, h);
            if (!draw || !Drukuj) return pd;
            bool whole = strings.Count == 1 && widths.Count > 1;
            int cx = x;
            for (int i = 0; i < widths.Count; i++)
            {
                if (!whole && i < odds.Count && odds[i] != odd) continue;
                int w = Width(i);
                StringContentData s;
                if (strings.TryGetValue(i, out s))
                {
                    if (s.Frame) g.DrawRectangle(GraphicObjects.Pen, cx, y, w, h);
                    if (s.Text.Length > 0)
                        g.DrawString(s.Text, GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(cx + Pad, y + Pad, Math.Max(1F, w - 2 * Pad), h - 2 * Pad), s.Format);
                }
                else g.DrawRectangle(GraphicObjects.Pen, cx, y, w, h);
                cx += w;
                if (whole) break;
            }
            return pd;
        }
    }

    /// <summary>Pozycje arkusza w kolejności wydruku.</summary>
    public class Contents : List<Content>
    {
        /// <summary>Przywraca stan sprzed wydruku, by następny wydruk lub podgląd zaczął od początku.</summary>
        public void ClearPrinted()
        {
            foreach (Content c in this) c.ClearPrinted();
        }
    }

    /// <summary>
    /// Dane kolumny nagłówka: rozmiary dla A3 i A4 (Size po ReScale to rozmiar drukowany), napis,
    /// numer kolumny, strona arkusza (Odd: lewa strona arkusza dwustronicowego) i ramka.
    /// </summary>
    public class HeaderColumnData
    {
        public Size Size;
        public Size SizeA3;
        public Size SizeA4;
        public string Text;
        public int Index;
        public bool Odd;
        public bool Frame;

        public HeaderColumnData(Size size, Size sizeA3, Size sizeA4, string text, int index, bool odd, bool frame)
        {
            Size = size;
            SizeA3 = sizeA3;
            SizeA4 = sizeA4;
            Text = text;
            Index = index;
            Odd = odd;
            Frame = frame;
        }

        public HeaderColumnData(Size size, Size sizeA3, Size sizeA4, string text, int index)
            : this(size, sizeA3, sizeA4, text, index, false, true)
        {
        }

        /// <summary>Kolumna grupująca (MultiHeaderColumn): bez numeru.</summary>
        public HeaderColumnData(Size size, Size sizeA3, Size sizeA4, string text, bool odd, bool frame)
            : this(size, sizeA3, sizeA4, text, 0, odd, frame)
        {
        }

        internal Size ForPaper(PaperKind kind)
        {
            return kind == PaperKind.A3 ? SizeA3 : SizeA4;
        }
    }

    /// <summary>Kolumna nagłówka: pojedyncza albo grupa kolumn pod wspólnym napisem.</summary>
    public abstract class HeaderColumn
    {
        protected HeaderColumnData data;

        public HeaderColumnData Data
        {
            get { return data; }
        }

        internal abstract void Leaves(List<HeaderColumnData> list);

        internal abstract int Width { get; }

        /// <summary>Wysokość kolumny razem z kolumnami pod nią (rozmiar dla danego papieru).</summary>
        internal abstract int Height(PaperKind kind);

        internal abstract void Draw(Graphics g, int x, int y, int height, PaperKind kind);

        protected void DrawBox(Graphics g, int x, int y, int w, int h)
        {
            if (data.Frame) g.DrawRectangle(GraphicObjects.Pen, x, y, w, h);
            g.DrawString(data.Text, GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(x + 1, y + 1, Math.Max(1, w - 2), Math.Max(1, h - 2)), GraphicObjects.MiddleCenter);
        }
    }

    public class SingleHeaderColumn : HeaderColumn
    {
        public SingleHeaderColumn(HeaderColumnData data)
        {
            this.data = data;
        }

        internal override void Leaves(List<HeaderColumnData> list)
        {
            list.Add(data);
        }

        internal override int Width
        {
            get { return data.Size.Width; }
        }

        internal override int Height(PaperKind kind)
        {
            return data.ForPaper(kind).Height;
        }

        internal override void Draw(Graphics g, int x, int y, int height, PaperKind kind)
        {
            DrawBox(g, x, y, data.Size.Width, height);
        }
    }

    public class MultiHeaderColumn : HeaderColumn
    {
        private readonly List<HeaderColumn> columns = new List<HeaderColumn>();

        public MultiHeaderColumn(HeaderColumnData data)
        {
            this.data = data;
        }

        public HeaderColumn this[int index]
        {
            get { return columns[index]; }
            set { Header.Set(columns, index, value); }
        }

        internal override void Leaves(List<HeaderColumnData> list)
        {
            foreach (HeaderColumn c in columns) c.Leaves(list);
        }

        internal override int Width
        {
            get
            {
                int w = 0;
                foreach (HeaderColumn c in columns) w += c.Width;
                return w;
            }
        }

        internal override int Height(PaperKind kind)
        {
            int h = 0;
            foreach (HeaderColumn c in columns) h = Math.Max(h, c.Height(kind));
            return data.ForPaper(kind).Height + h;
        }

        internal override void Draw(Graphics g, int x, int y, int height, PaperKind kind)
        {
            int top = data.ForPaper(kind).Height;
            DrawBox(g, x, y, Width, top);
            foreach (HeaderColumn c in columns)
            {
                c.Draw(g, x, y + top, height - top, kind);
                x += c.Width;
            }
        }
    }

    /// <summary>
    /// Nagłówek tabeli arkusza: kolumny (this[i]) i pod nimi wiersz numerów kolumn. ReScale
    /// dopasowuje szerokości do papieru, GetContentsData podaje kolumny wierszom arkusza.
    /// </summary>
    public class Header
    {
        private readonly List<HeaderColumn> columns = new List<HeaderColumn>();

        public HeaderColumn this[int index]
        {
            get { return columns[index]; }
            set { Set(columns, index, value); }
        }

        internal static void Set(List<HeaderColumn> list, int index, HeaderColumn value)
        {
            while (list.Count <= index) list.Add(null);
            list[index] = value;
        }

        private List<HeaderColumnData> Leaves()
        {
            List<HeaderColumnData> list = new List<HeaderColumnData>();
            foreach (HeaderColumn c in columns)
                if (c != null) c.Leaves(list);
            return list;
        }

        /// <summary>
        /// Szerokości kolumn z rozmiarów dla papieru, przeskalowane do szerokości wydruku; w arkuszu
        /// dwustronicowym kolumny lewej i prawej strony wypełniają każda połowę tej szerokości.
        /// </summary>
        public void ReScale(PaperKind kind, int width)
        {
            List<HeaderColumnData> leaves = Leaves();
            bool twoSides = leaves.Exists(l => l.Odd) && leaves.Exists(l => !l.Odd);
            foreach (bool odd in new[] { true, false })
            {
                List<HeaderColumnData> side = leaves.FindAll(l => l.Odd == odd);
                int sum = 0;
                foreach (HeaderColumnData l in side) sum += l.ForPaper(kind).Width;
                int target = twoSides ? width / 2 : width;
                foreach (HeaderColumnData l in side)
                {
                    Size s = l.ForPaper(kind);
                    l.Size = new Size(sum > 0 ? s.Width * target / sum : 0, s.Height);
                }
            }
        }

        /// <summary>Kolumny (liście nagłówka) w kolejności komórek wierszy.</summary>
        public List<HeaderColumnData> GetContentsData(PaperKind kind)
        {
            return Leaves();
        }

        /// <summary>Rysuje kolumny danej strony arkusza i wiersz ich numerów; zwraca zajęty rozmiar.</summary>
        public Size Print(Graphics g, int x, int y, bool odd, PaperKind kind)
        {
            int height = 0;
            foreach (HeaderColumn c in columns)
                if (c != null && c.Data.Odd == odd) height = Math.Max(height, c.Height(kind));
            int numbers = (int)GraphicObjects.Font.GetHeight(g) + 4;
            int cx = x;
            foreach (HeaderColumn c in columns)
            {
                if (c == null || c.Data.Odd != odd) continue;
                c.Draw(g, cx, y, height, kind);
                cx += c.Width;
            }
            cx = x;
            foreach (HeaderColumnData l in Leaves())
            {
                if (l.Odd != odd) continue;
                g.DrawRectangle(GraphicObjects.Pen, cx, y + height, l.Size.Width, numbers);
                g.DrawString(l.Index.ToString(), GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(cx, y + height, l.Size.Width, numbers), GraphicObjects.MiddleCenter);
                cx += l.Size.Width;
            }
            return new Size(cx - x, height + numbers);
        }
    }

    /// <summary>
    /// Tytuł nad tabelą i stopka strony arkusza ("#" w stopce to numer strony) z odstępami.
    /// </summary>
    public class PageSettingsEx
    {
        public int HeaderSpacing;
        public int HeaderHeight;
        public int FootHeight;
        public int FootSpacing;
        public string HeaderText;
        public string FootText;

        public PageSettingsEx(int headerSpacing, int headerHeight, int footHeight, int footSpacing, string headerText, string footText)
        {
            HeaderSpacing = headerSpacing;
            HeaderHeight = headerHeight;
            FootHeight = footHeight;
            FootSpacing = footSpacing;
            HeaderText = headerText ?? "";
            FootText = footText ?? "";
        }

        /// <summary>Tytuł na środku szerokości strony (w arkuszu dwustronicowym na lewej stronie).</summary>
        public Size DrawHeader(Graphics g, int x, int y, int width, int number, bool twoPage, bool odd)
        {
            Size size = g.MeasureString(HeaderText, GraphicObjects.Font, width).ToSize();
            size.Height = Math.Max(size.Height, HeaderHeight);
            if (!twoPage || odd)
                g.DrawString(HeaderText, GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(x, y, width, size.Height), GraphicObjects.MiddleCenter);
            return size;
        }

        /// <summary>Stopka z numerem strony, kończąca się na wysokości y.</summary>
        public SizeF DrawFoot(Graphics g, int x, int y, int width, int number, bool twoPage, bool odd)
        {
            string text = FootText.Replace("#", number.ToString());
            SizeF size = g.MeasureString(text, GraphicObjects.Font, width);
            size.Height = Math.Max(size.Height, FootHeight);
            StringFormat f = twoPage && odd ? GraphicObjects.MiddleLeft : GraphicObjects.MiddleRight;
            g.DrawString(text, GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(x + 20, y - size.Height, width - 40, size.Height), f);
            return size;
        }
    }

    /// <summary>
    /// Arkusz zestawienia drukowany przez PrintSupport: nagłówek tabeli, pozycje, ustawienia strony
    /// i tytuł ze stopką; TwoPage - każdy arkusz to lewa i prawa strona.
    /// </summary>
    public abstract class BalanceSheet
    {
        protected bool TwoPage;
        protected Contents contents;
        protected Header header;
        protected PageSettings page;
        protected PageSettingsEx pageex;

        public bool IsTwoPage
        {
            get { return TwoPage; }
        }

        private bool landscapeW;

        /// <summary>Wydruk poziomy (ustawiony wprost albo w ustawieniach strony arkusza).</summary>
        public bool LandscapeW
        {
            get { return landscapeW || page != null && page.Landscape; }
            set { landscapeW = value; }
        }

        public Contents Contents
        {
            get { return contents; }
        }

        public Header Header
        {
            get { return header; }
        }

        public PageSettingsEx PageSettingsEx
        {
            get { return pageex; }
        }

        /// <summary>Przenosi ustawienia strony arkusza na dokument wydruku (i odwrotnie).</summary>
        public virtual void SetPageSettings(PrintDocument print)
        {
            print.DefaultPageSettings.Landscape = LandscapeW;
        }

        /// <summary>Nadaje kolumny nagłówka (szerokości, strona arkusza) wszystkim pozycjom.</summary>
        public void SetContentsData(List<HeaderColumnData> columns)
        {
            foreach (Content c in contents) c.SetColumns(columns);
        }
    }
}
