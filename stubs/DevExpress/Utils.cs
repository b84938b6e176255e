// Stand-in for DevExpress.Utils (DefaultBoolean, HorzAlignment, WordWrap, appearance objects) and the
// DevExpress.Data.Filtering namespace, plus the small list and property-path helpers the other stand-in
// controls share. Appearance settings are kept as plain properties; only Font and the horizontal text
// alignment of labels are passed on to the Windows Forms control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment = HorzAlignment.Default;

        internal TextOptions(AppearanceObject owner) { this.owner = owner; }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; owner.Apply(); }
        }

        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Appearance of a control: Font and the label text alignment are applied, the rest is kept only.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;

        public AppearanceObject() : this(null) { }

        internal AppearanceObject(Control owner)
        {
            this.owner = owner;
            Options = new AppearanceOptions();
            TextOptions = new TextOptions(this);
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public Font Font
        {
            get { return font ?? (owner != null ? owner.Font : Control.DefaultFont); }
            set { font = value; Options.UseFont = value != null; Apply(); }
        }

        internal void Apply()
        {
            if (owner == null) return;
            if (font != null) owner.Font = font;
            Label label = owner as Label;
            if (label != null)
            {
                switch (TextOptions.HAlignment)
                {
                    case HorzAlignment.Far: label.TextAlign = ContentAlignment.TopRight; break;
                    case HorzAlignment.Center: label.TextAlign = ContentAlignment.TopCenter; break;
                    default: label.TextAlign = ContentAlignment.TopLeft; break;
                }
            }
        }
    }

    /// <summary>Shared helpers: reading the rows of a data source and values through dotted property paths.</summary>
    internal static class DataHelper
    {
        /// <summary>The list behind a data source (a BindingSource, an IListSource or an IList); null if none.</summary>
        public static IList GetList(object dataSource)
        {
            if (dataSource == null || dataSource is Type) return null;
            IListSource source = dataSource as IListSource;
            if (source != null && !(dataSource is IList)) return source.GetList();
            IList list = dataSource as IList;
            if (list != null) return list;
            IEnumerable items = dataSource as IEnumerable;
            if (items != null && !(dataSource is string))
            {
                ArrayList copy = new ArrayList();
                foreach (object o in items) copy.Add(o);
                return copy;
            }
            return null;
        }

        /// <summary>The object that raises ListChanged for a data source, if any.</summary>
        public static IBindingList GetBindingList(object dataSource)
        {
            IBindingList bl = dataSource as IBindingList;
            if (bl != null) return bl;
            IListSource source = dataSource as IListSource;
            if (source != null)
            {
                try { return source.GetList() as IBindingList; }
                catch { return null; }
            }
            return null;
        }

        /// <summary>Reads a value through a dotted path such as "Vendor.Company"; a null on the way gives null.</summary>
        public static object GetValue(object row, string path)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(path)) return row;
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

        /// <summary>The declared type at the end of a dotted path for a row type; null if unknown.</summary>
        public static Type GetPathType(Type rowType, string path)
        {
            if (rowType == null || string.IsNullOrEmpty(path)) return null;
            Type current = rowType;
            foreach (string part in path.Split('.'))
            {
                PropertyDescriptor pd = TypeDescriptor.GetProperties(current)[part];
                if (pd == null) return null;
                current = pd.PropertyType;
            }
            return current;
        }

        /// <summary>Writes a value through a dotted path, converted to the property type. False if it cannot.</summary>
        public static bool SetValue(object row, string path, object value)
        {
            if (row == null || string.IsNullOrEmpty(path)) return false;
            string[] parts = path.Split('.');
            object current = row;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                PropertyDescriptor step = TypeDescriptor.GetProperties(current)[parts[i]];
                if (step == null) return false;
                current = step.GetValue(current);
                if (current == null) return false;
            }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(current)[parts[parts.Length - 1]];
            if (pd == null || pd.IsReadOnly) return false;
            pd.SetValue(current, ConvertTo(value, pd.PropertyType));
            return true;
        }

        /// <summary>Converts a value to a type, treating null, DBNull and "" as null for nullable and reference types.</summary>
        public static object ConvertTo(object value, Type type)
        {
            if (type == null || type == typeof(object)) return value;
            Type underlying = Nullable.GetUnderlyingType(type);
            bool nullable = underlying != null || !type.IsValueType;
            Type target = underlying ?? type;
            if (value == null || value is DBNull || (value is string && (string)value == "" && target != typeof(string)))
            {
                if (nullable) return null;
                return Activator.CreateInstance(type);
            }
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum)
            {
                if (value is string) return Enum.Parse(target, (string)value, true);
                return Enum.ToObject(target, value);
            }
            if (target == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (value is string && converter != null && converter.CanConvertFrom(typeof(string)))
                return converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        /// <summary>Key comparison for look-ups: Equals on non-null values, then by number, then by string form.</summary>
        public static bool KeysEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture); }
                catch { return false; }
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }

        private static bool IsNumber(object o)
        {
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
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
