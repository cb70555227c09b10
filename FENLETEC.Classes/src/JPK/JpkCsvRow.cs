/*
 * Keeps one CSV row with a string slot for every JpkFieldEnum name, indexed by the enum's integer
 * value, and turns typed values into text when they are stored.
 */
using FENLETEC.Classes.CSV;
using System;

namespace FENLETEC.Classes.JPK
{
    public class JpkCsvRow : CsvRow
    {
        public JpkCsvRow()
        {
            this.Clear();
            // One null slot per enum name, so ValueSet and ValueGet can index by (int)field; this
            // holds only while the enum values run from 0 without gaps.
            AddRange(new string[Enum.GetNames(typeof(JpkFieldEnum)).Length]);
        }

        public void ValueSetRange(JpkFieldEnum fieldFrom, JpkFieldEnum fieldTo, object value, ConversionFormatEnum format = ConversionFormatEnum.Default)
        {
            // Both ends are inclusive, so every enum value from fieldFrom to fieldTo gets the same
            // value.
            for(int i = (int)fieldFrom; i <= (int)fieldTo; i++)
            {
                ValueSet((JpkFieldEnum)i, value, format);
            }
        }

        public void ValueSet(JpkFieldEnum field, object value, ConversionFormatEnum format = ConversionFormatEnum.Default)
        {
            // value must not be null, since GetType on null throws.
            var type = value.GetType();
            if (type == typeof(DateTime))
            {
                if (format == ConversionFormatEnum.Date)
                    this[(int)field] = ((DateTime)value).ToString("yyyy-MM-dd");
                else
                    this[(int)field] = ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss");
            }
            else if (type == typeof(double))
                this[(int)field] = Convertions.ToStringPL((double)value, 2);
            else
                this[(int)field] = value.ToString();
        }

        public string ValueGet(JpkFieldEnum field)
        {
            return this[(int)field];
        }
    }
}
