/*
 * Materialises a query into a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Dades  {
    public class DadesDinamic {

        public static  List<T> Llista<T>(IQueryable<T> query)
        {
            List<T> ret = new List<T>();
            // Enumerating runs the query once; a query with no results gives an empty list.
            foreach (T o in query)
            {
                ret.Add(o);
            }
            return ret;
        }
    }
}
