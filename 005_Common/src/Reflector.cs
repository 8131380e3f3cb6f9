using System;
using System.Collections.Generic;
using System.Reflection;

namespace Common
{
    public static class Reflector
    {
        public static PropertyInfo GetProperty(Type type, string propertyName)
        {
            return type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
        }

        /// <summary>The attributes of type T on the member, inherited ones included, in declaration order.</summary>
        public static List<T> GetMemberAttributes<T>(Type type, string memberName)
        {
            var list = new List<T>();
            foreach (MemberInfo member in type.GetMember(memberName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static))
                foreach (object attribute in Attribute.GetCustomAttributes(member, typeof(Attribute), true))
                    if (attribute is T) list.Add((T)attribute);
            return list;
        }

        /// <summary>
        /// Reads a dotted member path such as "MID.Name" from the object; null when a value on
        /// the way is null or a member is unknown.
        /// </summary>
        public static object GetExpression(object obj, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            foreach (string name in path.Split('.'))
            {
                if (obj == null) return null;
                PropertyInfo property = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    obj = property.GetValue(obj, null);
                    continue;
                }
                FieldInfo field = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
                if (field == null) return null;
                obj = field.GetValue(obj);
            }
            return obj;
        }
    }
}
