// Stand-in for the runtime (the Peldevio Application Framework): the texts of the active language.
using System;
using System.Resources;
using System.Windows;

namespace Peldevio.ApplicationFramework.Tools.MultiLanguage
{
    public class MultiLanguageResourceManager
    {
        private readonly ResourceManager m_Resources;

        /// <summary>
        /// The texts are the resources of the type, where its assembly holds them (this project holds none).
        /// </summary>
        public MultiLanguageResourceManager(Type type)
        {
            if (type.Assembly.GetManifestResourceInfo(type.FullName + ".resources") != null)
            {
                m_Resources = new ResourceManager(type);
            }
        }

        /// <summary>
        /// The active language's text for the key, else the text given.
        /// </summary>
        public string GetText(string key, string text)
        {
            return (m_Resources == null ? null : m_Resources.GetString(key)) ?? text;
        }

        /// <summary>
        /// Sets the target's property to the texts of the key and text pairs.
        /// </summary>
        public void ApplyTexts(object target, string property, string[] keysAndTexts)
        {
            string[] texts = new string[keysAndTexts.Length / 2];
            for (int i = 0; i < texts.Length; i++)
            {
                texts[i] = GetText(keysAndTexts[2 * i], keysAndTexts[2 * i + 1]);
            }
            target.GetType().GetProperty(property).SetValue(target, texts);
        }
    }
}

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    public static class MultiLanguageExtension
    {
        /// <summary>
        /// Applies the window's own resource, its title.
        /// </summary>
        public static void ApplyResourcesOnWindow(Window window)
        {
            Type screen = window.GetType();
            window.Title = new Tools.MultiLanguage.MultiLanguageResourceManager(screen).GetText(screen.Name + ".Title", window.Title);
        }
    }
}
