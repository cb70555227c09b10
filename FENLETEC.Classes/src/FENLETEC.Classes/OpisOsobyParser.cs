namespace FENLETEC.Classes
{
    /// <summary>
    /// Fragmenty treści czynności oznaczone zakładką: zaznaczony tekst leży między dwoma znacznikami
    /// (np. "&lt;os00&gt;", wstawianymi w oknie czynności).
    /// </summary>
    public static class OpisOsobyParser
    {
        /// <summary>Tekst między pierwszym a drugim znacznikiem; bez pary znaczników cała treść bez znacznika.</summary>
        public static string GetTextInBookmark(string text, string bookmark)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(bookmark)) return text ?? "";
            int od = text.IndexOf(bookmark);
            int @do = od < 0 ? -1 : text.IndexOf(bookmark, od + bookmark.Length);
            if (@do < 0) return text.Replace(bookmark, "");
            return text.Substring(od + bookmark.Length, @do - od - bookmark.Length);
        }
    }
}
