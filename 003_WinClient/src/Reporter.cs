/*
 * Copies into a new list the items whose named property equals the given value, in their original
 * order.
 */
using System;
using System.Collections.Generic;
using Common.VO;

using Common;

public class Reporter {
    public static IList<T> Filter<T> (IList<T> list, string propertyName, object value) where T : BaseVO {
        List<T> l = new List<T>();
        foreach (T o in list)
            if (object.Equals(Reflector.GetExpression(o, propertyName), value)) l.Add(o);
        return l;
    }
}
