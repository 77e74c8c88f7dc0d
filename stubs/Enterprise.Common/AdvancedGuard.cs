// Stand-in for the outside Enterprise.Common library, which no package registry serves.
using System;
using System.Reflection;

namespace Enterprise.Common
{
    public static class AdvancedGuard
    {
        /// <summary>
        /// Throws ArgumentNullException, named after the property, for a null property of values.
        /// </summary>
        public static void CheckValuesNotNull(object values)
        {
            foreach (PropertyInfo property in values.GetType().GetProperties())
            {
                if (property.GetValue(values, null) == null)
                {
                    throw new ArgumentNullException(property.Name);
                }
            }
        }
    }
}
