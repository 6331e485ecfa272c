/*
 * Attaches string metadata to enum members and reads it back. Each of the five attribute classes
 * stores one string given to its constructor and exposes it as Value. EnumUtils finds the field
 * behind an enum value by reflection and returns the Value of the requested attribute if that
 * field carries one. Otherwise it returns the member name from ToString.
 */
using System;
using BackupScanner;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Declares no AttributeUsage, like the four classes below, so it may be placed on any target
    /// but at most once per element, as the Attribute base class defines.
    /// </summary>
    class DBTypeDisplayAttribute : Attribute
    {

        private string _value;

        public DBTypeDisplayAttribute(string value)
        {
            _value = value;
        }

        public string Value

        {
            get { return _value; }
        }

    } // end of DBTypeDisplayAttribute class

    class DBFileNameAttribute : Attribute
    {

        private string _value;

        public DBFileNameAttribute(string value)
        {
            _value = value;
        }

        public string Value

        {
            get { return _value; }
        }

    } // end of DBFileNameAttribute class

    class DBTypeDataTypeAttribute : Attribute
    {

        private string _value;

        public DBTypeDataTypeAttribute(string value)
        {
            _value = value;
        }

        public string Value

        {
            get { return _value; }
        }

    } // end of DBTypeDataTypeAttribute class

    class GeneralValueAttribute : Attribute
    {

        private string _value;

        public GeneralValueAttribute(string value)
        {
            _value = value;
        }

        public string Value

        {
            get { return _value; }
        }

    } // end of GeneralValueAttribute class

    class URLAttribute : Attribute
    {

        private string _value;

        public URLAttribute(string value)
        {
            _value = value;
        }

        public string Value

        {
            get { return _value; }
        }

    } // end of URLAttribute class

    public class EnumUtils
    {

        /// <summary>
        /// GetField finds the member by the name ToString gives, so value must be exactly one
        /// defined member; an undefined number or a combined flags value yields no field, fi is
        /// null and the next call throws. For a member marked DBTypeDataType("x") the result is
        /// "x"; for an unmarked member named A it is "A".
        /// </summary>
        public static string DBTypeDataTypeValueOf(System.Enum value)
        {
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            DBTypeDataTypeAttribute[] attributes = (DBTypeDataTypeAttribute[])fi.GetCustomAttributes(typeof(DBTypeDataTypeAttribute), false);
            // Because each attribute may appear only once per member, this array holds either zero
            // or one entry.
            if (attributes.Length > 0)
            {
                return attributes[0].Value;
            }
            else
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// Same lookup and precondition as DBTypeDataTypeValueOf, applied to DBFileNameAttribute,
        /// with the member name as fallback.
        /// </summary>
        public static string DBFileNameValueOf(System.Enum value)
        {
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            DBFileNameAttribute[] attributes =
                        (DBFileNameAttribute[])fi.GetCustomAttributes(typeof(DBFileNameAttribute), false);

            if (attributes.Length > 0)
            {
                return attributes[0].Value;
            }
            else
            {
                return value.ToString();
            }
        }
        
        /// <summary>
        /// Same lookup for any attribute type T that exposes a string Value property, falling back
        /// to the member name.
        /// </summary>
        public static string TValueOf<T>(System.Enum value)
        {
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            object[] attributes =
                fi.GetCustomAttributes(typeof(T), false);

            if (attributes.Length > 0)
            {
                // With no constraint on the type parameter, Value is fetched by reflection on the
                // attribute's runtime type; it must be a public property returning a string, or
                // GetProperty yields null or the cast throws.
                return (string)attributes[0].GetType().GetProperty("Value").GetValue(attributes[0], null);
            }
            else
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// Same lookup for GeneralValueAttribute, returning the member name when the attribute is
        /// absent.
        /// </summary>
        public static string DBGeneralValueOf(System.Enum value)
        {
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            GeneralValueAttribute[] attributes = (GeneralValueAttribute[])fi.GetCustomAttributes(typeof(GeneralValueAttribute), false);
            if (attributes.Length > 0)
            {
                return attributes[0].Value;
            }
            else
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// Same lookup for URLAttribute, returning the member name when the attribute is absent.
        /// </summary>
        public static string URLValueOf(System.Enum value)
        {
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
            URLAttribute[] attributes =
                (URLAttribute[])fi.GetCustomAttributes(typeof(URLAttribute), false);

            if (attributes.Length > 0)
            {
                return attributes[0].Value;
            }
            else
            {
                return value.ToString();
            }
        }

    }



} // namescace DiskAnalyzerPro
