/*
 * Exposes Type properties such as IsValueType, IsEnum, BaseType and IsGenericType as extension
 * methods. Each returns the property of the same name on the given Type unchanged, letting callers
 * write type.IsEnum() in method form. Each reads a property of type, so passing a null type throws
 * NullReferenceException rather than returning false or null.
 */
using System;

namespace XLua
{
    public static class TypeExtensions
    {
        public static bool IsValueType(this Type type)
        {
            return type.IsValueType;
        }

        public static bool IsEnum(this Type type)
        {
            return type.IsEnum;
        }

        public static bool IsPrimitive(this Type type)
        {
            return type.IsPrimitive;
        }

        public static bool IsAbstract(this Type type)
        {
            return type.IsAbstract;
        }

        public static bool IsSealed(this Type type)
        {
            return type.IsSealed;
        }

        public static bool IsInterface(this Type type)
        {
            return type.IsInterface;
        }

        public static bool IsClass(this Type type)
        {
            return type.IsClass;
        }

        public static Type BaseType(this Type type)
        {
            return type.BaseType;
        }

        public static bool IsGenericType(this Type type)
        {
            return type.IsGenericType;
        }

        public static bool IsGenericTypeDefinition(this Type type)
        {
            return type.IsGenericTypeDefinition;
        }
    }
}
