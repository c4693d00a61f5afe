/*
 * Copies the items of a BindingList into a new List, so later adds or removals in one leave the
 * other unchanged.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Gartatia.Hardness.BLL
{
    public static class BaseHelper
    {
        public static List<T> ToList<T>(BindingList<T> bindingList)
        {
            return new List<T>(bindingList);
        }
    }
}
