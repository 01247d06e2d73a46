// Stand-in for the CoDIA library (CoDIA.Infrastructure.Localization), written from this project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace CoDIA.Infrastructure.Localization
{
    /// <summary>Gives the texts and images of a module in the current language.</summary>
    public interface IResourceManager
    {
        string GetString(LocalizedString text);

        /// <summary>A text given by resource namespace, id and uuid; the default text when the resources have none.</summary>
        string GetString(string resourceNamespace, string id, string uuid, string defaultText);

        /// <summary>As the four-argument form; the description (translator's note) does not change the text.</summary>
        string GetString(string resourceNamespace, string id, string uuid, string defaultText, string description);

        Bitmap GetImage(LocalizedImage image);
    }

    /// <summary>A control that shows its texts in the language of the given culture.</summary>
    public interface ISupportLanguage
    {
        void SetLanguage(IResourceManager resourceManager, CultureInfo cultureInfo);
    }

    /// <summary>A text known by category and key, with the default (English) text.</summary>
    [Serializable]
    public class LocalizedString
    {
        public LocalizedString(string category, string key, string guid, string defaultText, string description)
            : this(category, key, guid, defaultText, description, true)
        {
        }

        /// <summary>A text whose default text is formatted with <paramref name="args"/>.</summary>
        public LocalizedString(string category, string key, string guid, string defaultText, string description, object[] args)
            : this(category, key, guid, args != null && args.Length > 0 ? string.Format(defaultText ?? string.Empty, args) : defaultText, description, args == null || args.Length == 0)
        {
        }

        /// <summary>The resource manager knows the text by its uuid, namespace and id unless it is a formatted one.</summary>
        private LocalizedString(string category, string key, string guid, string defaultText, string description, bool known)
        {
            Category = category;
            Key = key;
            Guid = guid;
            DefaultText = defaultText;
            Description = description;
            if (known)
            {
                ResourceManager.Add(this);
            }
        }

        public string Category { get; private set; }
        public string Key { get; private set; }
        public string Guid { get; private set; }
        public string DefaultText { get; private set; }
        public string Description { get; private set; }

        /// <summary>Identifier of the text (its key).</summary>
        public string Id { get { return Key; } }

        /// <summary>The resource namespace of the text (its category).</summary>
        public string ResourceNamespace { get { return Category; } }

        /// <summary>The uuid of the text (its guid).</summary>
        public string Uuid { get { return Guid; } }

        /// <summary>The text in the current language (this stand-in has the default language only).</summary>
        public string Text { get { return DefaultText; } }

        /// <summary>True when there is no text.</summary>
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(DefaultText);
        }

        public override string ToString()
        {
            return DefaultText ?? string.Empty;
        }
    }

    /// <summary>A text that is not translated: shown as given in every language.</summary>
    [Serializable]
    public class UnlocalizedString : LocalizedString
    {
        public UnlocalizedString() : this(string.Empty)
        {
        }

        public UnlocalizedString(string text)
            : base(string.Empty, string.Empty, string.Empty, text ?? string.Empty, string.Empty)
        {
        }
    }

    /// <summary>An image known by category and file name, embedded in the assembly that declares it.</summary>
    [Serializable]
    public class LocalizedImage
    {
        [NonSerialized]
        private readonly Assembly _Assembly;

        public LocalizedImage(string category, string fileName)
        {
            Category = category;
            FileName = fileName;
            _Assembly = Assembly.GetCallingAssembly();
        }

        /// <summary>An image known by category and key, with its uuid and a description (translator's note).</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LocalizedImage(string category, string fileName, string guid, string description)
        {
            Category = category;
            FileName = fileName;
            Guid = guid;
            Description = description;
            _Assembly = Assembly.GetCallingAssembly();
        }

        public string Guid { get; private set; }
        public string Description { get; private set; }

        public string Category { get; private set; }
        public string FileName { get; private set; }
        public string Key { get { return Category + "." + FileName; } }

        /// <summary>Assembly whose code declared the image (searched first for the resource).</summary>
        public Assembly DeclaringAssembly { get { return _Assembly; } }

        /// <summary>
        /// The image from the embedded resource named "…Category.FileName" or "…FileName";
        /// a blank 16x16 bitmap when no such resource exists.
        /// </summary>
        public Bitmap Image { get { return ResourceManager.LoadImage(this); } }

        public override string ToString()
        {
            return Key;
        }
    }

    /// <summary>Marks an enum member with its localized text (category, key, guid, default text, description).</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false)]
    public sealed class LocalizationAttribute : Attribute
    {
        public LocalizationAttribute(string category, string key, string guid, string defaultText, string description)
        {
            Text = new LocalizedString(category, key, guid, defaultText, description);
        }

        public LocalizedString Text { get; private set; }
    }

    /// <summary>Shows an enum value as the text of its <see cref="LocalizationAttribute"/>.</summary>
    public class LocalizableEnumConverter : EnumConverter
    {
        public LocalizableEnumConverter(Type type) : base(type) { }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType().IsEnum)
            {
                FieldInfo field = value.GetType().GetField(Enum.GetName(value.GetType(), value) ?? string.Empty);
                if (field != null)
                {
                    LocalizationAttribute attribute = (LocalizationAttribute)Attribute.GetCustomAttribute(field, typeof(LocalizationAttribute));
                    if (attribute != null)
                    {
                        return attribute.Text.Text;
                    }
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                foreach (FieldInfo field in EnumType.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    LocalizationAttribute attribute = (LocalizationAttribute)Attribute.GetCustomAttribute(field, typeof(LocalizationAttribute));
                    if (attribute != null && attribute.Text.Text == text)
                    {
                        return field.GetValue(null);
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// Plain resource manager: its texts are those the loaded code declares (each LocalizedString with
    /// a default text, known by its uuid and by resource namespace and id), images from the declaring
    /// assembly's embedded resources.
    /// </summary>
    public class ResourceManager : IResourceManager
    {
        private static readonly System.Collections.Generic.Dictionary<string, string> Texts = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>Keeps the default text of <paramref name="text"/> under its uuid and under its namespace and id.</summary>
        internal static void Add(LocalizedString text)
        {
            if (string.IsNullOrEmpty(text.DefaultText))
            {
                return;
            }
            lock (Texts)
            {
                if (!string.IsNullOrEmpty(text.Guid))
                {
                    Texts[text.Guid] = text.DefaultText;
                }
                if (!string.IsNullOrEmpty(text.Key))
                {
                    Texts[text.Category + "/" + text.Key] = text.DefaultText;
                }
            }
        }

        public virtual string GetString(LocalizedString text)
        {
            if (text == null)
            {
                return string.Empty;
            }
            // A text kept as a file among the resources ("…Category.Key.xml" or ".txt", e.g. a bar
            // description) is read from there; other texts have their own text, or when empty the one known by uuid, namespace and id.
            string stored = LoadText(text.Category + "." + text.Key);
            return stored ?? (text.IsEmpty() ? GetString(text.Category, text.Key, text.Guid, text.Text) : text.Text);
        }

        private static string LoadText(string key)
        {
            if (string.IsNullOrEmpty(key) || key == ".")
            {
                return null;
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (string name in ResourceManagerExtensions.ResourceNames(assembly))
                {
                    if (name.EndsWith(key + ".xml", StringComparison.OrdinalIgnoreCase) || name.EndsWith(key + ".txt", StringComparison.OrdinalIgnoreCase))
                    {
                        using (Stream stream = assembly.GetManifestResourceStream(name))
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>The text known by <paramref name="uuid"/>, else by namespace and id; else the default text.</summary>
        public virtual string GetString(string resourceNamespace, string id, string uuid, string defaultText)
        {
            string text;
            lock (Texts)
            {
                if ((!string.IsNullOrEmpty(uuid) && Texts.TryGetValue(uuid, out text))
                    || (!string.IsNullOrEmpty(id) && Texts.TryGetValue((resourceNamespace ?? string.Empty) + "/" + id, out text)))
                {
                    return text;
                }
            }
            return defaultText ?? string.Empty;
        }

        public virtual string GetString(string resourceNamespace, string id, string uuid, string defaultText, string description)
        {
            return GetString(resourceNamespace, id, uuid, defaultText);
        }

        public virtual Bitmap GetImage(LocalizedImage image)
        {
            return LoadImage(image);
        }

        public virtual object GetObject(object resource)
        {
            LocalizedString text = resource as LocalizedString;
            if (text != null)
            {
                return GetString(text);
            }
            LocalizedImage image = resource as LocalizedImage;
            return image != null ? (object)GetImage(image) : null;
        }

        internal static Bitmap LoadImage(LocalizedImage image)
        {
            if (image != null)
            {
                Assembly[] assemblies = image.DeclaringAssembly != null
                    ? new Assembly[] { image.DeclaringAssembly }
                    : AppDomain.CurrentDomain.GetAssemblies();
                foreach (Assembly assembly in assemblies)
                {
                    Bitmap bitmap = LoadFrom(assembly, image);
                    if (bitmap != null)
                    {
                        return bitmap;
                    }
                }
            }
            return new Bitmap(16, 16);
        }

        private static Bitmap LoadFrom(Assembly assembly, LocalizedImage image)
        {
            if (assembly == null)
            {
                return null;
            }
            string[] names = ResourceManagerExtensions.ResourceNames(assembly);
            string full = image.Key;
            string match = null;
            foreach (string name in names)
            {
                if (name.EndsWith(full, StringComparison.OrdinalIgnoreCase))
                {
                    match = name;
                    break;
                }
                if (match == null && name.EndsWith("." + image.FileName, StringComparison.OrdinalIgnoreCase))
                {
                    match = name;
                }
            }
            if (match == null)
            {
                return null;
            }
            using (Stream stream = assembly.GetManifestResourceStream(match))
            {
                if (stream == null)
                {
                    return null;
                }
                try
                {
                    if (image.FileName.EndsWith(".ico", StringComparison.OrdinalIgnoreCase))
                    {
                        using (Icon icon = new Icon(stream))
                        {
                            return icon.ToBitmap();
                        }
                    }
                    using (Image loaded = System.Drawing.Image.FromStream(stream))
                    {
                        return new Bitmap(loaded);
                    }
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }
        }
    }

    /// <summary>Reads objects (e.g. image list streams) from the embedded ".resources" of the loaded assemblies.</summary>
    public static class ResourceManagerExtensions
    {
        /// <summary>The names of the resources embedded in <paramref name="assembly"/>; none for a dynamic assembly.</summary>
        internal static string[] ResourceNames(Assembly assembly)
        {
            if (assembly.IsDynamic)
            {
                return new string[0];
            }
            try { return assembly.GetManifestResourceNames(); }
            catch (NotSupportedException) { return new string[0]; }
        }

        /// <summary>A text that is already resolved (e.g. the text of a LocalizedStringValue): returned as it is.</summary>
        public static string GetString(this IResourceManager resourceManager, string text)
        {
            return text ?? string.Empty;
        }

        /// <summary>
        /// The object named <paramref name="name"/> in the embedded resource file
        /// "…<paramref name="resourceNamespace"/>.resources" of a loaded assembly; null when there is none.
        /// </summary>
        public static object GetObject(this IResourceManager resourceManager, string resourceNamespace, string name)
        {
            string suffix = resourceNamespace + ".resources";
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (string resource in ResourceNames(assembly))
                {
                    if (!resource.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    using (Stream stream = assembly.GetManifestResourceStream(resource))
                    using (System.Resources.ResourceSet set = new System.Resources.ResourceSet(stream))
                    {
                        object value = set.GetObject(name, true);
                        if (value != null)
                        {
                            return value;
                        }
                    }
                }
            }
            return null;
        }
    }
}
