using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Selnotec.Common
{
    /// <summary>
    /// Enum helpers.
    /// </summary>
    public static class EnumHelper
    {
        private static readonly Dictionary<Type, Dictionary<string, string>> cache = new Dictionary<Type, Dictionary<string, string>>();

        /// <summary>
        /// For each member of the enum, its number as text and its [Description] text (its name
        /// where it has none); built once per type and kept.
        /// </summary>
        public static Dictionary<string, string> GetCachedDictionary(Type enumType)
        {
            lock (cache)
            {
                Dictionary<string, string> result;
                if (!cache.TryGetValue(enumType, out result))
                {
                    result = new Dictionary<string, string>();
                    foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                        result[Enum.Format(enumType, field.GetValue(null), "D")] = description != null ? description.Description : field.Name;
                    }
                    cache[enumType] = result;
                }
                return result;
            }
        }
    }
}
