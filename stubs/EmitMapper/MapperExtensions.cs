// Stand-in for the EmitMapper object mapper (not served by NuGet): only the MapTo extensions that
// the workflow classes call. It copies each public property of the source onto the target
// property of the same name when the target's type can take the value (the same type, a base
// type, or T and T? either way round; a null into a non-nullable target is skipped).
using System;
using System.Linq;
using System.Reflection;

namespace EmitMapper
{
    public static class MapperExtensions
    {
        public static TTo MapTo<TFrom, TTo>(this TFrom source) where TTo : new()
        {
            return (TTo)Map(source, typeof(TFrom), new TTo());
        }

        public static TTo MapTo<TTo>(this object source) where TTo : new()
        {
            return (TTo)Map(source, source.GetType(), new TTo());
        }

        private static object Map(object source, Type from, object target)
        {
            var targets = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0)
                .ToDictionary(p => p.Name);
            foreach (var sp in from.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo tp;
                if (!sp.CanRead || sp.GetIndexParameters().Length > 0 || !targets.TryGetValue(sp.Name, out tp))
                    continue;
                var st = Nullable.GetUnderlyingType(sp.PropertyType) ?? sp.PropertyType;
                var tt = Nullable.GetUnderlyingType(tp.PropertyType) ?? tp.PropertyType;
                if (!tt.IsAssignableFrom(st))
                    continue;
                var value = sp.GetValue(source, null);
                if (value == null && tp.PropertyType.IsValueType && Nullable.GetUnderlyingType(tp.PropertyType) == null)
                    continue;
                tp.SetValue(target, value, null);
            }
            return target;
        }
    }
}
