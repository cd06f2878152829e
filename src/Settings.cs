/*
 * Stores the user's settings (API base URL and institute) as indented JSON in settings.json under
 * the per-user application data folder. Load never throws: a missing, unreadable or malformed file
 * yields a fresh UserSettings with null properties. Save wraps any failure in a new Exception that
 * carries the original message. Both methods create the folder first if it is absent.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace brirarex
{
    public class UserSettings
    {
        public string ApiBaseUrl { get; set; }
        public string Institute { get; set; }
    }

    public static class SettingsManager
    {
        /// <summary>
        /// The folder path is resolved once, when the static fields are initialized.
        /// </summary>
        private static readonly string AppFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "brirarex"
        );

        private static readonly string FilePath = Path.Combine(AppFolder, "settings.json");

        public static UserSettings Load()
        {
            try
            {
                if (!Directory.Exists(AppFolder))
                    Directory.CreateDirectory(AppFolder);

                // A first run has no file yet, so defaults come back without writing one; the file
                // appears only after Save.
                if (!File.Exists(FilePath))
                    return new UserSettings(); // return defaults

                string json = File.ReadAllText(FilePath);
                // An empty or blank file deserializes to null, which gives the defaults too.
                return JsonConvert.DeserializeObject<UserSettings>(json) ?? new UserSettings();
            }
            catch
            {
                return new UserSettings();
            }
        }

        public static void Save(UserSettings settings)
        {
            try
            {
                if (!Directory.Exists(AppFolder))
                    Directory.CreateDirectory(AppFolder);

                string json = JsonConvert.SerializeObject(settings, Formatting.Indented);
                File.WriteAllText(FilePath, json);
            }
            catch (Exception ex)
            {
                // Only the message is kept; the caught exception is not attached as an inner
                // exception.
                throw new Exception("Failed to save settings: " + ex.Message);
            }
        }
    }
}
