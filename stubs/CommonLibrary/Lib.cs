/*
 * Stands in for the maker's CommonLibrary (not to be had): the non-obfuscated marker, folder
 * creation, the static settings file and the proxies that the program uses.
 */
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CommonLibrary.Lib.Common.Attributes
{
    public class NonObfuscatedAttribute : Attribute
    {
    }
}

namespace CommonLibrary.Lib.Common
{
    public static class EnvironmentLib
    {
        public static bool CreateDirectory(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Keeps every public static property of a type in one JSON file.
    /// </summary>
    public static class StaticSetting
    {
        public static bool Write(string path, Type type)
        {
            Dictionary<string, object> values = GetProperties(type).ToDictionary(property => property.Name, property => property.GetValue(null));

            try
            {
                File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A missing file keeps the defaults. Every value is converted before any is set, so a
        /// file that doesn't fit changes nothing.
        /// </summary>
        public static async Task<bool> ReadAsync(string path, Type type)
        {
            if (File.Exists(path) == false)
                return true;

            try
            {
                string text;
                using (StreamReader reader = new StreamReader(path))
                    text = await reader.ReadToEndAsync();

                JObject json = JObject.Parse(text);
                Dictionary<PropertyInfo, object> values = GetProperties(type)
                    .Where(property => json[property.Name] != null)
                    .ToDictionary(property => property, property => json[property.Name].ToObject(property.PropertyType));

                foreach (KeyValuePair<PropertyInfo, object> pair in values)
                    pair.Key.SetValue(null, pair.Value);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static PropertyInfo[] GetProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Static);
        }
    }
}

namespace CommonLibrary.Lib.Utility
{
    public static class IPManager
    {
        public static class Proxy
        {
            public static List<string> Proxies { get; private set; } = new();

            public static void Init(List<string> proxies)
            {
                Proxies = proxies;
            }
        }
    }
}
