using System.Resources;

namespace TalveVia
{
    internal static class GlobalValues
    {
        public static readonly ResourceProvider ResourceProvider = new ResourceProvider();
    }

    /// <summary>
    /// Reads the window's captions from the string resources (Strings.restext) shipped in the program.
    /// </summary>
    internal class ResourceProvider
    {
        private readonly ResourceManager resources = new ResourceManager("TalveVia.Strings", typeof(ResourceProvider).Assembly);

        public string GetStringValue(string key)
        {
            return resources.GetString(key);
        }
    }
}
