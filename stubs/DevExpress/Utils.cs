// Stand-in for DevExpress.Utils (DefaultBoolean, HorzAlignment, WordWrap, appearance objects) and the
// DevExpress.Data.Filtering namespace, plus the small list and property-path helpers the other stand-in
// controls share. Appearance settings are kept as plain properties; only Font and the horizontal text
// alignment of labels are passed on to the Windows Forms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, False }

    public enum HorzAlignment { Default, Far }

    /// <summary>Kept only.</summary>
    public enum WordWrap { Wrap }

    public class AppearanceOptions
    {
        /// <summary>Kept only.</summary>
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly Control owner;
        private HorzAlignment hAlignment;

        internal TextOptions(Control owner) { this.owner = owner; }

        /// <summary>Far right-aligns the text of a label.</summary>
        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set
            {
                hAlignment = value;
                Label label = owner as Label;
                if (label != null) label.TextAlign = value == HorzAlignment.Far ? ContentAlignment.TopRight : ContentAlignment.TopLeft;
            }
        }

        /// <summary>Kept only.</summary>
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Appearance of a control: Font and the label text alignment are applied, the rest is kept only.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;

        internal AppearanceObject(Control owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(owner);
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        /// <summary>The control's font.</summary>
        public Font Font
        {
            get { return owner.Font; }
            set { owner.Font = value; }
        }
    }

    /// <summary>Shared helpers: reading and writing values through dotted property paths, key comparison, captions.</summary>
    internal static class DataHelper
    {
        /// <summary>Reads a value through a dotted path such as "Vendor.Company"; a null on the way gives null.</summary>
        public static object GetValue(object row, string path)
        {
            object current = row;
            foreach (string part in path.Split('.'))
            {
                if (current == null || current is DBNull) return null;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(current)[part];
                if (pd == null) return null;
                current = pd.GetValue(current);
            }
            return current is DBNull ? null : current;
        }

        /// <summary>Writes a value to a property of the row, converted to the property type. False if it cannot.</summary>
        public static bool SetValue(object row, string name, object value)
        {
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row)[name];
            if (pd == null || pd.IsReadOnly) return false;
            pd.SetValue(row, ConvertTo(value, pd.PropertyType));
            return true;
        }

        /// <summary>Converts a value to a type, treating null, DBNull and "" as null for nullable and reference types.</summary>
        private static object ConvertTo(object value, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type);
            bool nullable = underlying != null || !type.IsValueType;
            Type target = underlying ?? type;
            if (value == null || value is DBNull || (value is string && (string)value == "" && target != typeof(string)))
            {
                if (nullable) return null;
                return Activator.CreateInstance(type);
            }
            if (target.IsInstanceOfType(value)) return value;
            if (target == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (value is string) return TypeDescriptor.GetConverter(target).ConvertFrom(null, CultureInfo.CurrentCulture, value);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        /// <summary>Key comparison for look-ups (the program compares keys of one type); DBNull counts as null.</summary>
        public static bool KeysEqual(object a, object b)
        {
            return object.Equals(a is DBNull ? null : a, b is DBNull ? null : b);
        }

        /// <summary>"VendorItemNum" becomes "Vendor Item Num"; for a dotted path the last part is used.</summary>
        public static string CaptionFromFieldName(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return "";
            string name = fieldName.Substring(fieldName.LastIndexOf('.') + 1);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (i > 0 && char.IsUpper(c) && char.IsLower(name[i - 1])) sb.Append(' ');
                sb.Append(i == 0 ? char.ToUpper(c) : c);
            }
            return sb.ToString();
        }
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>Placeholder so that "using DevExpress.Data.Filtering;" compiles; the program uses nothing from it.</summary>
    internal static class FilteringPlaceholder
    {
    }
}
