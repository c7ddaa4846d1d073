/*
 * Runs the real MyForm under xUnit, with each test class instance working inside its own temporary
 * folder. The constructor points the data folder at that folder before the SteamWorkshop class and
 * the form start, so mod folders and Workshop items both land there. The helpers use reflection to
 * call the form's private handlers and read its private controls. They type, click, select and
 * answer message boxes in the order a player would. Each test then checks the mod folders, the
 * config.ini files, the published Workshop items and what the form shows.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Project1;
using Steam;
using Xunit;

namespace Project1.Tests
{
    /// <summary>
    /// Drives the real MyForm, with the mods root and the Steam stand-in in a temporary folder.
    /// </summary>
    public class MyFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh, empty folder
        /// under the system temp path.
        /// </summary>
        private readonly string home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly MyForm form;

        public MyFormTests()
        {
            // This must come before Start and before the form is built. SteamWorkshop reads the
            // local application data folder, and the tests expect MyForm's mods root (see Mods)
            // under the same folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            Directory.CreateDirectory(Mods);
            // Creates the Workshop folder, so PublishedItems and Publish have a folder to list and
            // write into.
            SteamWorkshop.Start();
            form = new MyForm();
        }

        /// <summary>
        /// The form is disposed first, then the whole temporary tree, with its mods and Workshop
        /// items, is deleted.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(home, true);
        }

        /// <summary>
        /// The mods root the tests expect MyForm to use; every asserted mod folder path is built
        /// from it.
        /// </summary>
        private string Mods => Path.Combine(home, "BlazingBeaks", "mods");

        /// <summary>
        /// Looks the method up by name among public and non-public instance methods. A misspelled
        /// name gives null, so Invoke fails with a NullReferenceException, and any exception the
        /// method throws arrives wrapped in a TargetInvocationException.
        /// </summary>
        private object Call(string method, params object[] args)
        {
            return typeof(MyForm).GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Calls an event handler the way WinForms would, with the form as sender and empty event
        /// arguments.
        /// </summary>
        private void Click(string handler)
        {
            Call(handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// The cast unboxes value-type fields, so T must match the field's declared type exactly;
        /// editId is read as ulong.
        /// </summary>
        private T Get<T>(string field)
        {
            return (T)typeof(MyForm).GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        private ListView List => Get<ListView>("listView_mods");

        private string Status => Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text;

        /// <summary>
        /// ErrorProvider gives an empty string when the control has no error, which is why tests
        /// compare against "".
        /// </summary>
        private string Error(string control) => Get<ErrorProvider>("errorProvider").GetError(Get<Control>(control));

        /// <summary>Types a text into a box and leaves it, as the player does.</summary>
        private void Type(string box, string text, string focusHandler = null, string lostFocusHandler = null)
        {
            if (focusHandler != null)
            {
                Call(focusHandler, form, EventArgs.Empty);
            }
            // Setting Text raises no focus events, so the handlers are called explicitly, before
            // and after, to match a player entering and leaving the box.
            Get<TextBox>(box).Text = text;
            if (lostFocusHandler != null)
            {
                Call(lostFocusHandler, form, EventArgs.Empty);
            }
        }

        /// <summary>Create New Mod with a mod name, a character name and one description.</summary>
        private void NewMod(string name)
        {
            // The mod name box goes through both focus handlers because its lost-focus handler
            // creates or renames the mod folder (see ModName_RenamesTheFolder). The description
            // needs only its lost-focus handler.
            Click("button_create_new_mod_Click");
            Type("textBox_mod_name", name, "textBox_mod_name_GotFocus", "textBox_mod_name_LostFocus");
            Type("textBox_character_name", "Chick");
            Type("textBox_character_description", "Brave", null, "textBox_character_description_LostFocus");
        }

        /// <summary>Answers the next message box with a button, as the player does.</summary>
        private void Answer(DialogResult answer)
        {
            // A WinForms timer ticks on the UI message loop, which a modal box keeps pumping. This
            // lets the answer arrive while Click is still blocked inside the handler, so Answer
            // must be called before the Click that opens the box.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Any open form other than the main one is taken as the box. The timer stops only
                // once one is found, and setting DialogResult ends a modal form with that answer.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                {
                    timer.Stop();
                    box.DialogResult = answer;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Single throws when no row, or more than one row, has that text in its first column.
        /// </summary>
        private ListViewItem Item(string modName) => List.Items.Cast<ListViewItem>().Single(item => item.Text == modName);

        /// <summary>
        /// Cells in order: mod name, published on the Workshop, local copy present, note. For
        /// example, a Workshop item with no folder gives "Yes", "No", "No local copy".
        /// </summary>
        private string[] Row(string modName) => Item(modName).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray();

        private void Select(string modName)
        {
            // Clearing first keeps exactly one row selected. The handler is then called directly,
            // so the buttons are updated even if the list raised no event of its own.
            List.SelectedItems.Clear();
            Item(modName).Selected = true;
            Click("listView_mods_SelectedIndexChanged");
        }

        private void Refresh()
        {
            // Reruns the launch check, which rebuilds the list from the mods folder and the
            // Workshop items.
            Call("checkLaunchSuccess");
        }

        /// <summary>
        /// The image is blank; only its width and height matter to the preview check. For example,
        /// Png(600, 400) writes 600x400.png in home.
        /// </summary>
        private string Png(int width, int height)
        {
            string file = Path.Combine(home, width + "x" + height + ".png");
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        [Fact]
        public void Start_ShowsTheLaunchWindowReady()
        {
            form.Show();

            // Showing the form runs the launch check. The status no longer reading "Please wait"
            // shows the check finished.
            Assert.True(Get<Panel>("panel_launch_window").Visible);
            Assert.False(Get<Panel>("panel_configuration").Visible);
            Assert.True(Get<Button>("button_create_new_mod").Visible);
            Assert.True(Get<Button>("button_quit").Visible);
            Assert.NotEqual("Please wait", Status);
        }

        [Fact]
        public void LaunchCheck_ListsModFoldersAndUnclaimedWorkshopItems_SelectionEnablesButtons()
        {
            // Publishing from home with id 0 gives ids 1 and 2, one more than the highest existing
            // id each time. Only home's top-level files are copied.
            ulong claimed = SteamWorkshop.Publish(0, home, "Claimed", "", null, "Public", "");
            SteamWorkshop.Publish(0, home, "Only on Steam", "", null, "Public", "");
            Directory.CreateDirectory(Path.Combine(Mods, "local"));
            // The local config.ini names the first item's id, so that item appears once, as
            // "local", and not as a Workshop-only row: 3 rows in all.
            File.WriteAllText(Path.Combine(Mods, "local", "config.ini"), "[Steam]\nid=" + claimed + "\n");
            // A folder without config.ini is still listed, but it can only be deleted, not edited.
            Directory.CreateDirectory(Path.Combine(Mods, "broken"));

            form.Show();

            Assert.Equal(3, List.Items.Count);
            Assert.Equal(new[] { "broken", "No", "Yes", "config.ini not found" }, Row("broken"));
            Assert.Equal(new[] { "local", "Yes", "Yes", "" }, Row("local"));
            Assert.Equal(new[] { "Only on Steam", "Yes", "No", "No local copy" }, Row("Only on Steam"));
            Assert.False(Get<Button>("button_delete_mod").Enabled);

            Select("broken");
            Assert.True(Get<Button>("button_delete_mod").Enabled);
            Assert.False(Get<Button>("button_edit_mod1").Enabled);

            Select("local");
            Assert.True(Get<Button>("button_edit_mod1").Enabled);
        }

        [Fact]
        public void SteamNotRunning_RetryChecksAgain_CancelClosesTheEditor()
        {
            Directory.CreateDirectory(Path.Combine(Mods, "one"));
            // Retry reruns the launch check and fills the list; Cancel closes and disposes the
            // form.
            Call("launchFailed", DialogResult.Retry);
            Assert.Single(List.Items);
            Assert.NotEqual("Please wait", Status);

            Call("launchFailed", DialogResult.Cancel);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void DeleteMod_RemovesTheLocalFolderAndTheWorkshopItem()
        {
            form.Show();
            NewMod("doomed");
            // Saving changes publishes the mod, so deleting it must remove both the folder and the
            // new Workshop item.
            Click("button_save_changes_Click");
            Refresh();

            Select("doomed");
            // deleteMod takes the row's Tag, as the Delete button would pass it.
            Call("deleteMod", List.SelectedItems[0].Tag);

            Assert.False(Directory.Exists(Path.Combine(Mods, "doomed")));
            Assert.Empty(SteamWorkshop.PublishedItems());
            Assert.Empty(List.Items);
            Assert.False(Get<Button>("button_delete_mod").Enabled);
        }

        [Fact]
        public void Upload_CreatesAnItemAndStoresItsId_ThenUpdatesTheSameItem()
        {
            form.Show();
            NewMod("flying");
            Type("textBox_steam_name", "Flying chick");

            // The first save with editId 0 creates an item and writes its id into the mod's
            // config.ini. The second save reuses that id, so there is still exactly one item, now
            // with the new title.
            Click("button_save_changes_Click");
            ulong id = Get<ulong>("editId");
            Assert.NotEqual(0ul, id);
            Assert.Contains("id=" + id, File.ReadAllLines(Path.Combine(Mods, "flying", "config.ini")));
            Assert.Equal("Flying chick", SteamWorkshop.PublishedItems()[id]);

            Type("textBox_steam_name", "Flying chick 2");
            Click("button_save_changes_Click");
            Assert.Equal(id, Get<ulong>("editId"));
            Assert.Equal(new[] { id }, SteamWorkshop.PublishedItems().Keys.ToArray());
            Assert.Equal("Flying chick 2", SteamWorkshop.PublishedItems()[id]);
            Assert.Contains(id.ToString(), Status);

            Refresh();
            // The second cell is the Workshop column, so after Refresh the uploaded mod reads
            // "Yes".
            Assert.Equal("Yes", Row("flying")[1]);
        }

        [Fact]
        public void SaveThenEdit_GivesBackEveryValueOfEveryTab()
        {
            form.Show();
            NewMod("full");
            // A real line break plus a literal backslash-n must survive a save and load unchanged,
            // so neither one may be mistaken for the other.
            Type("textBox_character_description", "First\r\nline \\n two", null, "textBox_character_description_LostFocus");
            Click("button_add_description_Click");
            Type("textBox_character_description", "Second", null, "textBox_character_description_LostFocus");
            Click("button_add_description_Click");
            Type("textBox_character_description", "Third", null, "textBox_character_description_LostFocus");
            // Index 4 loads back as "Teleporter", index 20 as "Knife Arbalest", and comboBox1
            // index 1 as "Friends only".
            Get<ComboBox>("comboBox_abilities").SelectedIndex = 4;
            Get<ComboBox>("comboBox_weapons").SelectedIndex = 20;
            Get<NumericUpDown>("numeric_max_hp").Value = 8;
            Get<NumericUpDown>("numeric_hp").Value = 6;
            Get<NumericUpDown>("numeric_speed").Value = 1.25m;
            Get<NumericUpDown>("numeric_invincibility").Value = 2;
            Type("textBox_steam_name", "Title");
            Type("textBox_steam_description", "About\nit");
            Get<ComboBox>("comboBox1").SelectedIndex = 1;
            Type("textBox_patch", "Notes=1");
            Type("textBox_author", "Me");
            Type("textBox_description_optional", "a\r\nb");
            // saveIni only writes config.ini and publishes nothing, which is why editId is still 0
            // after the mod is edited again.
            Assert.True((bool)Call("saveIni"));

            // Creating a new mod must reset every field: empty name, max HP 3, a single
            // description.
            Click("button_create_new_mod_Click");
            Assert.Equal("", Get<TextBox>("textBox_character_name").Text);
            Assert.Equal(3m, Get<NumericUpDown>("numeric_max_hp").Value);
            Assert.Single(Get<ComboBox>("comboBox_descriptions").Items);

            Refresh();
            Select("full");
            Click("button_edit_mod1_Click");

            Assert.True(Get<Panel>("panel_configuration").Visible);
            Assert.Equal("full", Get<TextBox>("textBox_mod_name").Text);
            Assert.Equal("Chick", Get<TextBox>("textBox_character_name").Text);
            Assert.Equal(new[] { "First\r\nline \\n two", "Second", "Third" }, new[] { form.description1, form.description2, form.description3 });
            Assert.Equal(3, Get<ComboBox>("comboBox_descriptions").Items.Count);
            Assert.Equal("First\r\nline \\n two", Get<TextBox>("textBox_character_description").Text);
            Assert.True(Get<Button>("button_remove_description").Enabled);
            Assert.Equal("Teleporter", Get<ComboBox>("comboBox_abilities").Text);
            Assert.Equal("Knife Arbalest", Get<ComboBox>("comboBox_weapons").Text);
            Assert.Equal(8m, Get<NumericUpDown>("numeric_max_hp").Value);
            Assert.Equal(6m, Get<NumericUpDown>("numeric_hp").Value);
            Assert.Equal(1.25m, Get<NumericUpDown>("numeric_speed").Value);
            Assert.Equal(2m, Get<NumericUpDown>("numeric_invincibility").Value);
            Assert.Equal("Title", Get<TextBox>("textBox_steam_name").Text);
            Assert.Equal("About\nit", Get<TextBox>("textBox_steam_description").Text);
            Assert.Equal("Friends only", Get<ComboBox>("comboBox1").Text);
            Assert.Equal("Notes=1", Get<TextBox>("textBox_patch").Text);
            Assert.Equal("Me", Get<TextBox>("textBox_author").Text);
            Assert.Equal("a\r\nb", Get<TextBox>("textBox_description_optional").Text);
            Assert.Equal(0ul, Get<ulong>("editId"));
        }

        [Fact]
        public void Edit_ClampsOutOfRangeNumbers_HpNeverAboveMaxHp()
        {
            Directory.CreateDirectory(Path.Combine(Mods, "wild"));
            // Worked clamps: hp 9 is capped at max_hp 4, speed 9 drops to the control's maximum of
            // 1.5, and reload 0 rises to its minimum of 0.3.
            File.WriteAllText(Path.Combine(Mods, "wild", "config.ini"), "[Character]\nmax_hp=4\nhp=9\n[Multipliers]\nspeed=9\nreload=0\n[Steam]\nid=0\n");
            form.Show();

            Select("wild");
            Click("button_edit_mod1_Click");

            Assert.Equal(4m, Get<NumericUpDown>("numeric_max_hp").Value);
            Assert.Equal(4m, Get<NumericUpDown>("numeric_hp").Value);
            Assert.Equal(1.5m, Get<NumericUpDown>("numeric_speed").Value);
            Assert.Equal(0.3m, Get<NumericUpDown>("numeric_reload").Value);
        }

        [Fact]
        public void ModName_RenamesTheFolder_RefusesAnEmptyOrTakenName()
        {
            Directory.CreateDirectory(Path.Combine(Mods, "taken"));
            form.Show();
            NewMod("first");
            Call("saveIni");

            // A name already used by another folder is refused: the box goes back to "first" and
            // shows an error.
            Type("textBox_mod_name", "taken", "textBox_mod_name_GotFocus", "textBox_mod_name_LostFocus");
            Assert.Equal("first", Get<TextBox>("textBox_mod_name").Text);
            Assert.NotEqual("", Error("textBox_mod_name"));

            // An empty name is refused too; the box returns to "first" and the folder stays.
            Type("textBox_mod_name", "", "textBox_mod_name_GotFocus", "textBox_mod_name_LostFocus");
            Assert.Equal("first", Get<TextBox>("textBox_mod_name").Text);
            Assert.True(Directory.Exists(Path.Combine(Mods, "first")));

            // A free name moves the folder, its config.ini and form.Path to the new name, and
            // clears the error.
            Type("textBox_mod_name", "second", "textBox_mod_name_GotFocus", "textBox_mod_name_LostFocus");
            Assert.Equal("", Error("textBox_mod_name"));
            Assert.False(Directory.Exists(Path.Combine(Mods, "first")));
            Assert.True(File.Exists(Path.Combine(Mods, "second", "config.ini")));
            Assert.Equal(Path.Combine(Mods, "second"), form.Path);
        }

        [Fact]
        public void DescriptionLostFocus_MarksEmptyNames()
        {
            form.Show();
            Click("button_create_new_mod_Click");
            // Leaving the description box checks the other required boxes as well, flagging the
            // empty mod and character names.
            Type("textBox_character_description", "Text", null, "textBox_character_description_LostFocus");

            Assert.NotEqual("", Error("textBox_mod_name"));
            Assert.NotEqual("", Error("textBox_character_name"));
            Assert.Equal("", Error("textBox_character_description"));
            Assert.True((bool)Call("hasErrors"));
        }

        [Fact]
        public void Export_WritesNothingWhileADescriptionIsEmpty_ThenSavesAndSaysWhere()
        {
            form.Show();
            NewMod("exported");
            // Adding a description leaves a new empty one selected, so the export is refused and
            // the description box shows an error.
            Click("button_add_description_Click");

            Click("button_save_locally_Click");
            Assert.False(File.Exists(Path.Combine(Mods, "exported", "config.ini")));
            Assert.NotEqual("", Error("textBox_character_description"));

            Type("textBox_character_description", "Filled", null, "textBox_character_description_LostFocus");
            Click("button_save_locally_Click");
            Assert.True(File.Exists(Path.Combine(Mods, "exported", "config.ini")));
            // After a successful export the status bar shows the mod's folder path.
            Assert.Contains(Path.Combine(Mods, "exported"), Status);
        }

        [Fact]
        public void Back_SavesAndShowsTheList_StaysOpenWhileANewModHasNoName()
        {
            form.Show();
            Click("button_create_new_mod_Click");
            Type("textBox_character_name", "Chick");

            // Back opens a message box, answered Yes here. With no mod name the form stays on the
            // editor and keeps what was typed.
            Answer(DialogResult.Yes);
            Click("button_back_Click");
            Assert.True(Get<Panel>("panel_configuration").Visible);
            Assert.Equal("Chick", Get<TextBox>("textBox_character_name").Text);
            Assert.NotEqual("", Error("textBox_mod_name"));

            Type("textBox_mod_name", "named", "textBox_mod_name_GotFocus", "textBox_mod_name_LostFocus");
            Answer(DialogResult.Yes);
            Click("button_back_Click");
            Assert.False(Get<Panel>("panel_configuration").Visible);
            Assert.True(File.Exists(Path.Combine(Mods, "named", "config.ini")));
            // Saving on Back writes config.ini only; the mod is not published, so its Workshop
            // column reads "No".
            Assert.Equal("No", Row("named")[1]);
        }

        [Fact]
        public void Import_CopiesSpritesAndSoundsUnderTheirNames_NotBeforeTheModHasAName()
        {
            string png = Png(16, 16);
            string ogg = Path.Combine(home, "any.ogg");
            File.WriteAllText(ogg, "OggS");
            form.Show();
            Click("button_create_new_mod_Click");

            // Importing before the mod has a name only marks the name box and creates no folder.
            Call("copyFile", png, Get<TextBox>("textBox_image_walk_skull"));
            Assert.NotEqual("", Error("textBox_mod_name"));
            Assert.Empty(Directory.GetDirectories(Mods));

            NewMod("sprites");
            Call("copyFile", png, Get<TextBox>("textBox_image_walk_skull"));
            Call("copyFile", ogg, Get<TextBox>("textBox_sound_die"));
            // Each file is copied under a name taken from its box, keeping its extension:
            // walk_skull.png and die.ogg. The box then shows that name.
            Assert.True(File.Exists(Path.Combine(Mods, "sprites", "walk_skull.png")));
            Assert.True(File.Exists(Path.Combine(Mods, "sprites", "die.ogg")));
            Assert.Equal("walk_skull.png", Get<TextBox>("textBox_image_walk_skull").Text);
            Assert.Equal("die.ogg", Get<TextBox>("textBox_sound_die").Text);
        }

        [Fact]
        public void PreviewImage_MustBeSquareAndAtLeast512()
        {
            // The preview must be square (600x400 is refused) and at least 512 pixels on a side
            // (256x256 is refused).
            Assert.False((bool)Call("isPreviewImageValid", Png(600, 400)));
            Assert.False((bool)Call("isPreviewImageValid", Png(256, 256)));
            Assert.True((bool)Call("isPreviewImageValid", Png(512, 512)));
        }
    }
}
