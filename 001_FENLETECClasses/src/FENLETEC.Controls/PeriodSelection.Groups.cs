using System;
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
                if (!IsDate) return IsNumberFromTo ? RepertoriumGroups.Create(FromNumber, ToNumber) : RepertoriumGroups.Create(SingleNumber, SingleNumber);
                if (!IsDateFromTo) return RepertoriumGroups.Create(Day);
                RepertoriumGroups groups = new RepertoriumGroups();
                for (DateTime d = DayFrom; d <= DayTo; d = d.AddDays(1)) groups.AddRange(RepertoriumGroups.Create(d));
                return groups;
            }
        }
    }
}
