/*
 * Replacement for the outside mapping library (namespaces Act.SDK.Mapping*), which no registry
 * serves. Written from the callers in src/: change tracking for partial updates, the mapping
 * attributes (they only keep their values), IsGenericTypeOf and the HTML to plain-text detail
 * converter. Only the members that src/ uses are here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Net;
using System.Text.RegularExpressions;
using Act.Framework;
using Act.SDK.Mapping.Attributes;

namespace Act.SDK.Mapping
{
    /// <summary>
    /// A model that knows which of its properties were set.
    /// </summary>
    public interface IDelta
    {
        IEnumerable<string> ChangedProperties { get; }
    }

    /// <summary>
    /// Records each property whose setter calls NotifyPropertyChanged, once, in the order first set,
    /// and tells listeners. ChangedProperties is implemented explicitly, so it stays out of JSON.
    /// </summary>
    public abstract class DeltaBase<T> : IDelta, INotifyPropertyChanged
    {
        private readonly List<string> changedProperties = new List<string>();

        public event PropertyChangedEventHandler PropertyChanged;

        IEnumerable<string> IDelta.ChangedProperties => changedProperties.AsReadOnly();

        /// <summary>
        /// Takes the member name from the lambda: p => p.Name, p => Name, or a value type wrapped in
        /// a Convert.
        /// </summary>
        protected void NotifyPropertyChanged(Expression<Func<T, object>> property)
        {
            var body = property.Body is UnaryExpression convert ? convert.Operand : property.Body;
            var name = ((MemberExpression)body).Member.Name;
            if (!changedProperties.Contains(name))
                changedProperties.Add(name);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// Base of the models that carry custom fields and a record manager.
    /// </summary>
    public abstract class ModelWithCustomFields<T> : DeltaBase<T>
    {
        [DirectMapProperty("RecordManager")]
        public string RecordManager { get; set; }
    }
}

namespace Act.SDK.Mapping.Attributes
{
    /// <summary>
    /// Mode names as the models use them; the replacement gives them no meaning.
    /// </summary>
    public enum PropertyMode
    {
        Both,
        Edit,
        GetSet,
        Inbound,
        Inherit,
        OneWay,
        Out,
        Product,
        Read,
        ReadOnly,
        ReadWrite,
        SetOnlyExceptZero,
        TwoWay
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class FromSDKEntityAttribute : Attribute
    {
        public FromSDKEntityAttribute(Type entityType, string collectionName = null, RecordType recordType = default)
        {
            EntityType = entityType;
            CollectionName = collectionName;
            RecordType = recordType;
        }

        public Type EntityType { get; }
        public string CollectionName { get; }
        public RecordType RecordType { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DirectMapPropertyAttribute : Attribute
    {
        public DirectMapPropertyAttribute(string MemberName = null, PropertyMode mode = default, bool ignoreCompress = false)
        {
            this.MemberName = MemberName;
            Mode = mode;
            IgnoreCompress = ignoreCompress;
        }

        public string MemberName { get; }
        public PropertyMode Mode { get; }
        public bool IgnoreCompress { get; }
    }

    /// <summary>
    /// Maps a property, or one child property of it, to a custom field by its database name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class CustomFieldMap : Attribute
    {
        public CustomFieldMap(string customFieldName, PropertyMode mode = default, bool isLargeContent = false)
            : this(customFieldName, null, mode, isLargeContent)
        {
        }

        public CustomFieldMap(string customFieldName, string childPropertyName, PropertyMode mode, bool isLargeContent = false)
        {
            CustomFieldName = customFieldName;
            ChildPropertyName = childPropertyName;
            Mode = mode;
            IsLargeContent = isLargeContent;
        }

        public string CustomFieldName { get; }
        public string ChildPropertyName { get; }
        public PropertyMode Mode { get; }
        public bool IsLargeContent { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class MappingIgnoreChildAttribute : Attribute
    {
    }
}

namespace Act.SDK.Mapping.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// True when the type or one of its base types is built from the generic definition.
        /// </summary>
        public static bool IsGenericTypeOf(this Type type, Type genericTypeDefinition)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == genericTypeDefinition)
                    return true;
            }
            return false;
        }
    }
}

namespace Act.SDK.Mapping.Converters
{
    public enum DetailFormats
    {
        Html,
        PlainText
    }

    public static class DocumentConverter
    {
        private static readonly Regex Tag = new Regex(@"<\s*/?\s*[A-Za-z][A-Za-z0-9]*(\s[^>]*)?/?\s*>");
        private static readonly Regex LineBreak = new Regex(@"<\s*br\s*/?\s*>|<\s*/\s*(p|div|li)\s*>", RegexOptions.IgnoreCase);

        /// <summary>
        /// Html when the text holds markup, otherwise the format asked for.
        /// </summary>
        public static DetailFormats ContentFormat(string text, DetailFormats context)
        {
            return text != null && Tag.IsMatch(text) ? DetailFormats.Html : context;
        }

        /// <summary>
        /// Turns HTML into plain text; any other pair returns the text unchanged.
        /// </summary>
        public static string Convert(DetailFormats from, DetailFormats to, string text)
        {
            if (text == null || from != DetailFormats.Html || to != DetailFormats.PlainText)
                return text;
            var plain = Tag.Replace(LineBreak.Replace(text, "\n"), string.Empty);
            return WebUtility.HtmlDecode(plain).Trim();
        }
    }
}
