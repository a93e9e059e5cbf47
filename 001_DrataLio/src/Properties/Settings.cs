/*
 * Supplies the values behind Settings and saves its user-scoped ones, replacing the default store
 * through the SettingsProvider attribute. GetPropertyValues reads the per-user file and both
 * sections of the config beside the assembly, then takes each property from the first source that
 * has it, else from its attribute default. SetPropertyValues merges user-scoped values into the
 * existing per-user file and rewrites the file whole. Read turns a missing or broken file into an
 * empty map, so such a file leads on to the next source. One static lock serializes access to the
 * per-user file.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace DrataLio.Properties
{
    [SettingsProvider(typeof(SettingsFileProvider))]
    public sealed partial class Settings
    {
    }

    /// <summary>
    /// Settings store that behaves the same under .NET and Mono (whose own provider neither reads
    /// userSettings from the exe config nor saves user.config). For a settings class such as
    /// DrataLio.Properties.Settings a value comes from the user's file
    /// (LocalApplicationData\DrataLio\user.config, written by Save), else from the config file
    /// beside the class's assembly (DrataLio.exe.config: userSettings / applicationSettings), else
    /// from the DefaultSettingValue attribute.
    /// </summary>
    internal sealed class SettingsFileProvider : SettingsProvider
    {
        /// <summary>
        /// Shared by every instance and guards the read-modify-write of the per-user file. The
        /// config beside the assembly is read outside the lock because this provider never writes
        /// it.
        /// </summary>
        private static readonly object _sync = new object();

        public override string ApplicationName { get => "DrataLio"; set { } }

        public override void Initialize(string name, NameValueCollection config)
        {
            // Uses the class name when no provider name is given, because base.Initialize rejects
            // a null or empty name.
            base.Initialize(string.IsNullOrEmpty(name) ? nameof(SettingsFileProvider) : name, config);
        }

        /// <summary>
        /// GroupName names the section to look in. Without it, the group is Settings' full name, so
        /// UserFilePath splits off "DrataLio" as the folder.
        /// </summary>
        private static string Group(SettingsContext context) =>
            context?["GroupName"] as string ?? typeof(Settings).FullName;

        /// <summary>LocalApplicationData\{first part of the class name}\user.config.</summary>
        internal static string UserFilePath(string group) =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), group.Split('.')[0], "user.config");

        /// <summary>
        /// The context's settings class type picks the assembly, so ...\DrataLio.exe gives
        /// ...\DrataLio.exe.config.
        /// </summary>
        private static string ExeConfigPath(SettingsContext context) =>
            ((context?["SettingsClassType"] as Type) ?? typeof(Settings)).Assembly.Location + ".config";

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection properties)
        {
            string group = Group(context);
            Dictionary<string, string> exeUser = Read(ExeConfigPath(context), "userSettings", group);
            Dictionary<string, string> exeApp = Read(ExeConfigPath(context), "applicationSettings", group);
            Dictionary<string, string> user;
            // Only this read takes the lock, so it cannot see a file half written by a concurrent
            // save in this process.
            lock (_sync) user = Read(UserFilePath(group), "userSettings", group);

            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty p in properties)
            {
                // Scope is decided per property by its attribute. Application-scoped properties
                // never consult the per-user file.
                bool isUser = p.Attributes[typeof(UserScopedSettingAttribute)] != null;
                string v;
                // Looks in the per-user file (user-scoped only), then the matching exe config
                // section, then the attribute default. For example, Mode with neither entry gets
                // "SQL".
                if (!(isUser && user.TryGetValue(p.Name, out v)) &&
                    !(isUser ? exeUser : exeApp).TryGetValue(p.Name, out v))
                    v = p.DefaultValue as string;
                // Values are handed over as serialized strings. Setting IsDirty to false keeps
                // freshly loaded values from counting as changes.
                values.Add(new SettingsPropertyValue(p) { SerializedValue = v, IsDirty = false });
            }
            return values;
        }

        /// <summary>Writes every user-scoped value to the user's file.</summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection values)
        {
            string group = Group(context);
            string path = UserFilePath(group);
            lock (_sync)
            {
                // Re-reading first keeps entries that this save does not include.
                Dictionary<string, string> user = Read(path, "userSettings", group);
                foreach (SettingsPropertyValue v in values)
                {
                    // Application-scoped values are skipped, so they never reach the per-user
                    // file.
                    if (v.Property.Attributes[typeof(UserScopedSettingAttribute)] == null) continue;
                    user[v.Name] = v.SerializedValue as string ?? string.Empty;
                }

                // Sorting by name keeps the file's order stable from one save to the next.
                var section = new XElement(group, user.OrderBy(kv => kv.Key).Select(kv =>
                    new XElement("setting", new XAttribute("name", kv.Key), new XAttribute("serializeAs", "String"),
                        new XElement("value", kv.Value))));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Rewrites the whole file, which then holds only this group's userSettings
                // section.
                new XDocument(new XElement("configuration", new XElement("userSettings", section))).Save(path);
            }
        }

        /// <summary>name → value of configuration/{scope}/{group}; empty when absent or unreadable.</summary>
        private static Dictionary<string, string> Read(string path, string scope, string group)
        {
            var result = new Dictionary<string, string>();
            try
            {
                if (!File.Exists(path)) return result;
                XElement section = XDocument.Load(path).Root?.Element(scope)?.Element(group);
                if (section == null) return result;
                foreach (XElement s in section.Elements("setting"))
                {
                    string name = (string)s.Attribute("name");
                    // Nameless settings are dropped. A missing value element reads as an empty
                    // string, and a duplicate name keeps the last entry.
                    if (!string.IsNullOrEmpty(name)) result[name] = (string)s.Element("value") ?? string.Empty;
                }
            }
            catch (Exception ex)
            {
                // A load or parse failure is logged, and any entries read before it are still
                // returned.
                DrataLio.CLS.Logger.LogException("SettingsFileProvider", "Read " + path, ex);
            }
            return result;
        }
    }
}
