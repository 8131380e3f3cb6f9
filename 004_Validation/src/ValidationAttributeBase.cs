using System;

namespace Validation
{
    /// <summary>
    /// Базовый абстрактный для атрибутов проверки
    /// </summary>
    public abstract class ValidationAttributeBase : Attribute
    {
        /// <summary>
        /// Validate finds the attributes to check by this base type.
        /// </summary>
        protected ValidationAttributeBase() {}
    }
}
