/*
 * Provides two static helpers: reading the Description attribute text of an enum value, and
 * checking a string against a letters, digits and underscore pattern.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace SitemapHelper
{
    public class Utility
    {


        public static string GetDescriptionAttribute(Enum enumValue)
        {
            // Looks the field up by the value's name, so only a single defined member is found; an
            // undefined or combined flags value yields a null field.
            FieldInfo field = enumValue.GetType().GetField(enumValue.ToString());

            var attribs = (System.ComponentModel.DescriptionAttribute[])field.GetCustomAttributes(
                typeof(System.ComponentModel.DescriptionAttribute), false);

            if (attribs != null && attribs.Length > 0)
                return attribs[0].Description;
            else
            {
                throw new ArgumentException(string.Format("{0} does not have a DescriptionAttribute.", enumValue));
            }

        }

        /// <summary>
        ///  Validate whether input has any special character
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsAlphaNumeric(string input)
        {
            // Needs at least one letter, digit or underscore, with \z anchoring the very end, so
            // "Area_1" passes while "", "Area-1" and "abc\n" fail.
            string syntax = @"^[a-zA-Z0-9_]+\z";

            if (Regex.IsMatch(input, syntax))
                return true;
            else
                return false;
        }

    }
}
