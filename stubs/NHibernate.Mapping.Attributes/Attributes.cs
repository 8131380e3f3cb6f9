// Replacement for the NHibernate.Mapping.Attributes package, which no registry serves here:
// the mapping attributes the VOs use. MappingSerializer turns them into hbm.xml for NHibernate.
using System;

namespace NHibernate.Mapping.Attributes
{
    public enum Laziness { False, Proxy, NoProxy }

    public enum CacheUsage { ReadOnly, ReadWrite, NonStrictReadWrite, Transactional }

    /// <summary>Values for BagAttribute.Lazy.</summary>
    public static class CollectionLazy
    {
        /// <summary>
        /// These are bool constants here because BagAttribute.Lazy is a bool. The library's
        /// CollectionLazy is an enum that also offers Extra, which this stub cannot map.
        /// </summary>
        public const bool True = true;
        public const bool False = false;
    }

    /// <summary>Base of the member attributes; the position orders the elements of one member.</summary>
    public abstract class MappingAttribute : Attribute
    {
        protected MappingAttribute() { }
        protected MappingAttribute(int position) { Position = position; }
        public int Position { get; private set; }
    }

    /// <summary>Maps a class to a table. Written [Class], [@Class] and [ClassAttribute].</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class Class : Attribute
    {
        public bool Lazy { get; set; }
        public string Table { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ClassAttributeAttribute : Class
    {
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class CacheAttribute : Attribute
    {
        public CacheUsage Usage { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IdAttribute : MappingAttribute
    {
        public IdAttribute() { }
        public IdAttribute(int position) : base(position) { }
        public string Name { get; set; }
        public string Column { get; set; }
        public Type TypeType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class GeneratorAttribute : MappingAttribute
    {
        public GeneratorAttribute() { }
        public GeneratorAttribute(int position) : base(position) { }
        public string Class { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyAttribute : MappingAttribute
    {
        public string Column { get; set; }
        public int Length { get; set; }
        public string Index { get; set; }
        public string Type { get; set; }
        public bool Unique { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ManyToOneAttribute : MappingAttribute
    {
        public ManyToOneAttribute() { }
        public ManyToOneAttribute(int position) : base(position) { }
        public Type ClassType { get; set; }
        public string Column { get; set; }
        public string ForeignKey { get; set; }
        public bool NotNull { get; set; }
        public string Cascade { get; set; }
        public Laziness Lazy { get; set; } = Laziness.Proxy;
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class BagAttribute : MappingAttribute
    {
        public BagAttribute(int position) : base(position) { }
        public string Name { get; set; }
        public string Cascade { get; set; }
        public bool Inverse { get; set; }
        public bool Lazy { get; set; } = true;
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : MappingAttribute
    {
        public KeyAttribute(int position) : base(position) { }
        public string Column { get; set; }
    }

    /// <summary>A list index; a bag has none, so the serializer leaves it out.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IndexAttribute : MappingAttribute
    {
        public IndexAttribute(int position) : base(position) { }
        public string Column { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class OneToManyAttribute : MappingAttribute
    {
        public OneToManyAttribute(int position) : base(position) { }
        public Type ClassType { get; set; }
    }
}
