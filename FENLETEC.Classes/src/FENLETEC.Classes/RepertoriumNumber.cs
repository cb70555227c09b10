using System.Text.RegularExpressions;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A repertory number "[prefix ]number[/sub-number]/year" read from its text: Number is the
    /// number within the year (0 when the text has none).
    /// </summary>
    public class RepertoriumNumber
    {
        public int Number { get; }

        public RepertoriumNumber(string text)
        {
            int n;
            if (int.TryParse(Regex.Match(text ?? "", "[0-9]+").Value, out n)) Number = n;
        }
    }
}
