/*
 * Named presets that GridHelper.Configure switches on to choose view options, and field kinds that
 * GridHelper.AddColumn switches on to choose a display format or editor. Several members are
 * synonyms that share one case. Members that have no case keep only the base settings.
 */
namespace FENLETEC.Controls.Dex.Helpers
{
    /// <summary>
    /// Zestawy ustawień widoku siatki (GridHelper.Configure).
    /// </summary>
    public enum GridCfg
    {
        /// <summary>
        /// Configure has no case for DefaultCfg, so it gets only the base: no group panel, auto
        /// column width, no editing, single selection and no footer.
        /// </summary>
        DefaultCfg,
        DefaultBackground,
        System,
        FORM,
        ReadOnly,
        ToDisplay,
        DataView,
        GridFilter,
        Grid_Colored_Filter,
        Select,
        SelectMulti,
        MultiSelectRow,
        EditableList,
        EditDialogMouseDoubleClick,
        SimpleBigRowHeight,
        AUTOSUM
    }

    /// <summary>
    /// Rodzaj pola kolumny siatki lub pola formularza: decyduje o formacie wyświetlania.
    /// </summary>
    public enum FieldType
    {
        Default,
        String,
        fieldString,
        Text,
        TextMemo,
        Memo,
        MemoText,
        Char,
        Delimited,
        ComboBox,
        SelectList,
        RepoGridField,
        Enum,
        fieldEnum,
        Boolean,
        Integer,
        Int,
        TextInt,
        Long,
        Number,
        NumberField,
        SpinEdit,
        Decimal,
        Money,
        Float,
        Double,
        Date,
        fieldDate,
        DateTime,
        DateTimeField
    }
}
