using FENLETEC.Classes;

namespace FENLETEC.Controls
{
    public partial class PeriodSelection
    {
        /// <summary>Wiersze repertorium A z wybranego dnia, zakresu dat, numeru albo zakresu numerów.</summary>
        public RepertoriumGroups Groups
        {
            get
            {
                if (IsDate) return IsDateFromTo ? RepertoriumGroups.Create(DayFrom, DayTo) : RepertoriumGroups.Create(Day);
                return IsNumberFromTo ? RepertoriumGroups.Create(FromNumber, ToNumber) : RepertoriumGroups.Create(SingleNumber, SingleNumber);
            }
        }
    }
}
