using System.Reflection;

namespace Selvolia.Reflection
{
    public static class PropertyReflector
    {
        /// <summary>
        /// Reads the property of the given object.
        /// </summary>
        public static object GetValue(PropertyInfo _pi, object _obj)
        {
            return _pi.GetValue(_obj);
        }

        /// <summary>
        /// Writes the property of the given object, through a non-public setter too.
        /// </summary>
        public static void SetValue(object _obj, PropertyInfo _pi, object _value)
        {
            _pi.SetValue(_obj, _value);
        }
    }
}
