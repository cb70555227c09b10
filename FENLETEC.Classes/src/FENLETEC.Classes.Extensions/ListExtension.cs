using System.Collections.Generic;

namespace FENLETEC.Classes.Extensions
{
    public static class ListExtension
    {
        /// <summary>Wstawia newItem w miejsce oldItem; false gdy oldItem nie ma na liście.</summary>
        public static bool Replace<T>(this List<T> list, T oldItem, T newItem)
        {
            int i = list.IndexOf(oldItem);
            if (i < 0) return false;
            list[i] = newItem;
            return true;
        }
    }
}
