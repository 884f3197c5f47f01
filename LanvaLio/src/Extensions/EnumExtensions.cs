/*
 * Maps enum values to and from the values in their EnumMember attributes, converted to a requested
 * type. ToEnumMemberValue reads one member's single attribute. ParseEnumMemberValue converts every
 * member of an enum type the same way and returns the one equal to the input.
 * HasValidEnumMemberAttributes checks that each member has exactly one attribute and that no two
 * members' attributes compare equal. A type that passes this check lets both lookups succeed for
 * its members.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;


namespace LanvaLio.Extensions
{
    public static class EnumExtensions
    {
        public static T ToEnumMemberValue<T>(this Enum value)
        {
            var memberInfo = value
                .GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(EnumMemberAttribute), false);

            if (!memberInfo.Any())
            {
                throw new InvalidOperationException($"Enum \"{value.GetType()}\" doesn't have any \"EnumMember\" attribute on the enum value \"{value}\".");
            }

            if (memberInfo.Count() > 1)
            {
                throw new InvalidOperationException($"Enum \"{value.GetType()}\" have multiple \"EnumMember\" attributes on the enum value \"{value}\".");
            }

            var valueProperty = ((EnumMemberAttribute)memberInfo.Single()).Value;
            // The formatter uses "." as the decimal separator, so an attribute value such as "1.5"
            // converts to the double 1.5 whatever the thread culture is.
            return (T)Convert.ChangeType(valueProperty, typeof(T), NumberFormatter);
        }

        /// <summary>
        /// Returns the single EnumMember value of an enum member as a string.
        /// </summary>
        public static string ToEnumMemberValue(this Enum value) => value.ToEnumMemberValue<string>();

        public static object ParseEnumMemberValue<TV>(object value, Type enumType)
        {
            if (value == null)
            {
                throw new ArgumentException("A null value can't be converted to an enum value.");
            }

            // Each member is converted with ToEnumMemberValue<TV> and compared through
            // value.Equals, so the input must be a boxed TV. For example, an int 2 does not match
            // a member whose value converts to the long 2. A member with no attribute or with
            // several attributes throws during this search.
            var selection = enumType
                .GetEnumValues()
                .Cast<Enum>()
                .Where(e => value.Equals(e.ToEnumMemberValue<TV>()));

            if (!selection.Any())
            {
                throw new InvalidOperationException($"Enum \"{value.GetType()}\" doesn't have any \"EnumMember\" attribute with the same value \"{value}\".");
            }

            if (selection.Count() > 1)
            {
                throw new InvalidOperationException($"Enum \"{value.GetType()}\" have multiple \"EnumMember\" attributes with the same value \"{value}\".");
            }

            return selection.Single();
        }

        public static bool HasValidEnumMemberAttributes(this Type enumType)
        {
            var attributesValues = enumType
                .GetEnumValues()
                .Cast<Enum>()
                .Select(ev => ev.GetType()
                                .GetField(ev.ToString())
                                .GetCustomAttributes(typeof(EnumMemberAttribute), false));

            //Verify that there is only one EnumMember attribute per enum value
            var hasCorrectAttribute = attributesValues
                .All(av => av.Count() == 1);

            if (!hasCorrectAttribute)
            {
                return false;
            }

            // After the per-member check, each member contributes its one attribute. Grouping by
            // attribute equality finds members that share a value, which would make
            // ParseEnumMemberValue throw for that value.
            var groups = attributesValues
                .Select(av => av.SingleOrDefault())
                .GroupBy(v => v);

            return !groups.Where(g => g.Count() > 1).Any();
        }

        private static readonly NumberFormatInfo NumberFormatter;

        /// <summary>
        /// Sets the separator once, and every later conversion in ToEnumMemberValue uses it.
        /// </summary>
        static EnumExtensions() => NumberFormatter = new NumberFormatInfo { NumberDecimalSeparator = "." };
    }
}
