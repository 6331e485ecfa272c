/*
 * Custom attribute that carries one text value: the constructor stores the given string and the
 * read-only Value property returns it unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using LOES243EbYKmKmg9PG;

namespace DiskAnalyzerPro
{
    internal class DescriptionAttribute : Attribute
    {
        private string _value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DescriptionAttribute(string value)
        {
            GnrIWmdSCJyrvlrpKd.Kuit4MmzWnH8H();
            _value = value;
        }

        public string Value => _value;
    }
} // DiskAnalyzerPro
