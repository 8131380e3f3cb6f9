// Replacement for the NHibernate.Mapping.Attributes package: writes hbm.xml from the attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;

namespace NHibernate.Mapping.Attributes
{
    /// <summary>
    /// Turns every [Class] type of an assembly into a hbm.xml mapping. Attributed members of
    /// unmapped base classes are mapped with the class; a bag's [Index] is left out.
    /// </summary>
    public static class MappingSerializer
    {
        const string Ns = "urn:nhibernate-mapping-2.2";

        /// <summary>
        /// Gives the mapping as a string, whereas the library's HbmSerializer.Serialize(Assembly)
        /// gives a MemoryStream.
        /// </summary>
        public static string Serialize(Assembly assembly)
        {
            var text = new StringBuilder();
            using (var xml = XmlWriter.Create(text, new XmlWriterSettings { Indent = true }))
            {
                xml.WriteStartElement("hibernate-mapping", Ns);
                foreach (Type type in assembly.GetTypes().Where(t => t.IsDefined(typeof(Class), false)))
                    WriteClass(xml, type);
                xml.WriteEndElement();
            }
            return text.ToString();
        }

        static string TypeName(Type type)
        {
            return type.FullName + ", " + type.Assembly.GetName().Name;
        }

        static void WriteClass(XmlWriter xml, Type type)
        {
            var map = (Class)type.GetCustomAttributes(typeof(Class), false)[0];
            xml.WriteStartElement("class", Ns);
            xml.WriteAttributeString("name", TypeName(type));
            xml.WriteAttributeString("table", map.Table ?? type.Name);
            // An unset Lazy is false, so lazy="false" is written when the attribute leaves it out.
            // The library omits lazy in that case, and NHibernate then treats the class as lazy.
            xml.WriteAttributeString("lazy", map.Lazy ? "true" : "false");
            var cache = (CacheAttribute)type.GetCustomAttributes(typeof(CacheAttribute), false).FirstOrDefault();
            if (cache != null)
            {
                xml.WriteStartElement("cache", Ns);
                xml.WriteAttributeString("usage", cache.Usage == CacheUsage.NonStrictReadWrite ? "nonstrict-read-write"
                    : cache.Usage == CacheUsage.ReadWrite ? "read-write" : cache.Usage == CacheUsage.ReadOnly ? "read-only" : "transactional");
                xml.WriteEndElement();
            }
            List<PropertyInfo> members = Members(type);
            foreach (PropertyInfo p in members.Where(m => m.IsDefined(typeof(IdAttribute), false)))
                WriteId(xml, p);
            foreach (PropertyInfo p in members.Where(m => !m.IsDefined(typeof(IdAttribute), false)))
                WriteMember(xml, p);
            xml.WriteEndElement();
        }

        /// <summary>Attributed properties of the type and its bases; the most derived declaration wins.</summary>
        static List<PropertyInfo> Members(Type type)
        {
            var found = new Dictionary<string, PropertyInfo>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (!found.ContainsKey(p.Name))
                        found[p.Name] = p.IsDefined(typeof(MappingAttribute), false) ? p : null;
            return found.Values.Where(p => p != null).Reverse().ToList();
        }

        static T Get<T>(PropertyInfo p) where T : Attribute
        {
            return (T)p.GetCustomAttributes(typeof(T), false).FirstOrDefault();
        }

        static void Optional(XmlWriter xml, string name, string value)
        {
            if (!string.IsNullOrEmpty(value)) xml.WriteAttributeString(name, value);
        }

        static void WriteId(XmlWriter xml, PropertyInfo p)
        {
            var id = Get<IdAttribute>(p);
            xml.WriteStartElement("id", Ns);
            xml.WriteAttributeString("name", id.Name ?? p.Name);
            xml.WriteAttributeString("column", id.Column ?? p.Name);
            xml.WriteAttributeString("type", (id.TypeType ?? p.PropertyType).Name);
            var generator = Get<GeneratorAttribute>(p);
            xml.WriteStartElement("generator", Ns);
            // Without a [Generator] the id gets identity here. The library writes no generator
            // element in that case, and NHibernate then defaults to assigned.
            xml.WriteAttributeString("class", generator != null && generator.Class != null ? generator.Class : "identity");
            xml.WriteEndElement();
            xml.WriteEndElement();
        }

        static void WriteMember(XmlWriter xml, PropertyInfo p)
        {
            var property = Get<PropertyAttribute>(p);
            var manyToOne = Get<ManyToOneAttribute>(p);
            var bag = Get<BagAttribute>(p);
            if (property != null)
            {
                xml.WriteStartElement("property", Ns);
                xml.WriteAttributeString("name", p.Name);
                xml.WriteAttributeString("column", property.Column ?? p.Name);
                Optional(xml, "type", property.Type);
                if (property.Length > 0) xml.WriteAttributeString("length", property.Length.ToString());
                if (property.Unique) xml.WriteAttributeString("unique", "true");
                Optional(xml, "index", property.Index);
                xml.WriteEndElement();
            }
            else if (manyToOne != null)
            {
                xml.WriteStartElement("many-to-one", Ns);
                xml.WriteAttributeString("name", p.Name);
                xml.WriteAttributeString("class", TypeName(manyToOne.ClassType ?? p.PropertyType));
                xml.WriteAttributeString("column", manyToOne.Column ?? p.Name);
                Optional(xml, "foreign-key", manyToOne.ForeignKey);
                Optional(xml, "cascade", manyToOne.Cascade);
                if (manyToOne.NotNull) xml.WriteAttributeString("not-null", "true");
                xml.WriteAttributeString("lazy", manyToOne.Lazy == Laziness.False ? "false" : manyToOne.Lazy == Laziness.NoProxy ? "no-proxy" : "proxy");
                xml.WriteEndElement();
            }
            else if (bag != null)
            {
                xml.WriteStartElement("bag", Ns);
                xml.WriteAttributeString("name", bag.Name ?? p.Name);
                Optional(xml, "cascade", bag.Cascade);
                xml.WriteAttributeString("inverse", bag.Inverse ? "true" : "false");
                xml.WriteAttributeString("lazy", bag.Lazy ? "true" : "false");
                var key = Get<KeyAttribute>(p);
                xml.WriteStartElement("key", Ns);
                xml.WriteAttributeString("column", key.Column);
                xml.WriteEndElement();
                var oneToMany = Get<OneToManyAttribute>(p);
                xml.WriteStartElement("one-to-many", Ns);
                xml.WriteAttributeString("class", TypeName(oneToMany.ClassType));
                xml.WriteEndElement();
                xml.WriteEndElement();
            }
        }
    }
}
