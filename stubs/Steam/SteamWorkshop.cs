// Stand-in for the Steam client and its Workshop, which these machines lack. It keeps the player's
// published items in a folder of its own (SteamWorkshop under the user's local application data
// folder): one folder per item id, holding the mod's files, its preview image and its texts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Steam
{
    public static class SteamWorkshop
    {
        private static string Folder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SteamWorkshop"); }
        }

        /// <summary>
        /// Connects to Steam: false when Steam is not running (its folder can't be made or used)
        /// </summary>
        public static bool Start()
        {
            try
            {
                Directory.CreateDirectory(Folder);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// The player's published items: id and title
        /// </summary>
        public static Dictionary<ulong, string> PublishedItems()
        {
            return Directory.GetDirectories(Folder).ToDictionary(item => ulong.Parse(Path.GetFileName(item)), item => File.ReadAllText(Path.Combine(item, "title.txt")));
        }

        /// <summary>
        /// Creates a new item when id is 0, else updates item id, from a folder's files; returns the item's id
        /// </summary>
        public static ulong Publish(ulong id, string folder, string title, string description, string preview, string visibility, string changeNotes)
        {
            if (id == 0)
            {
                id = PublishedItems().Keys.DefaultIfEmpty().Max() + 1;
            }
            else if (!Directory.Exists(Path.Combine(Folder, id.ToString())))
            {
                throw new InvalidOperationException("Workshop item " + id + " not found");
            }

            string item = Path.Combine(Folder, id.ToString());
            string content = Path.Combine(item, "content");
            if (Directory.Exists(content))
            {
                Directory.Delete(content, true);
            }
            Directory.CreateDirectory(content);
            foreach (string file in Directory.GetFiles(folder))
            {
                File.Copy(file, Path.Combine(content, Path.GetFileName(file)));
            }
            if (File.Exists(preview))
            {
                File.Copy(preview, Path.Combine(item, "preview" + Path.GetExtension(preview)), true);
            }
            File.WriteAllText(Path.Combine(item, "title.txt"), title);
            File.WriteAllText(Path.Combine(item, "description.txt"), description);
            File.WriteAllText(Path.Combine(item, "visibility.txt"), visibility);
            File.WriteAllText(Path.Combine(item, "change_notes.txt"), changeNotes);
            return id;
        }

        /// <summary>
        /// Deletes a published item
        /// </summary>
        public static void Delete(ulong id)
        {
            Directory.Delete(Path.Combine(Folder, id.ToString()), true);
        }
    }
}
